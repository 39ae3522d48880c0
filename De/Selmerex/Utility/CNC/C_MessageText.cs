/*
 * Holds the constant text "read file" for a file-read event.
 */
namespace De.Selmerex.Utility.CNC
{
    public class C_MessageText
    {
        public const string C_ReadEvent = "read file";
        public C_MessageText()
        {
        }
    }
}
