/*
 * Event data carrying one InstallationResult code for Installator's installResult event; getResult
 * exposes the protected result property.
 */
using System;

namespace Rewiks.model
{
    public class InstallationResultArgs : EventArgs
    {
        protected InstallationResult result { get; private set; }

        public enum InstallationResult
        {
            /// <summary>
            /// ExaminationExists and UnpackFail are the two failure outcomes install can report.
            /// </summary>
            OK, UnpackFail, ExaminationExists
        }

        public InstallationResultArgs(InstallationResult result)
        {
            this.result = result;
        }

        public InstallationResult getResult()
        {
            return result;
        }
    }
}
