/*
 * Shared string constants: the application name and the names of the examination and cards
 * folders.
 */
namespace Rewiks.tool.constants
{
    public class Constants
    {
        public Constants(){}

        public static readonly string AplikationName = "Rewiks";
        public static readonly string ExaminationFolder = "Badania";
        public static readonly string CardsFolderName = "karty";
    }
}
