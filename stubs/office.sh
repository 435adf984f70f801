#!/usr/bin/env bash
# Stand-in for Microsoft Office 2010 and for the setup that writes AppFolder, not a rebuild of either:
# it creates in Mono's registry the keys that an Office 2010 install leaves
# (HKLM\SOFTWARE\Microsoft\Office\14.0\Word and \Excel, HKCU\Software\Microsoft\Office\14.0)
# and sets AppFolder under HKCU\Software\VB and VBA Program Settings\Valberel\Dokumentcja_rewizyjna
# to the folder it is given. Mono keeps a key as a folder with a lower-case name, its values in values.xml.
# Usage: stubs/office.sh APP_FOLDER
set -euo pipefail
app_folder=$(realpath -m "${1:?usage: $0 APP_FOLDER}")
machine=${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/microsoft/office/14.0
user=$HOME/.mono/registry/CurrentUser/software
documentation="$user/vb and vba program settings/valberel/dokumentcja_rewizyjna"
mkdir -p "$machine/word" "$machine/excel" "$user/microsoft/office/14.0" "$documentation" "$app_folder"
value=${app_folder//&/&amp;}
value=${value//</&lt;}
printf '<values>\n<value name="AppFolder"\ntype="string">%s</value>\n</values>\n' "$value" > "$documentation/values.xml"
echo "Office 2010 keys created; AppFolder is $app_folder"
