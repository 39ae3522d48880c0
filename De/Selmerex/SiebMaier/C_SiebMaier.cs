/*
 * Holds the marker letters the reader searches for in drill file lines.
 */
namespace De.Selmerex.SiebMaier
{
    public class C_SiebMaier
    {
        public const char X = 'X';
        public const char Y = 'Y';
        public const char T = 'T';
        public C_SiebMaier() {}
    }
}
