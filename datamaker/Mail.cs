// Mail, the lord and items: no rows yet.

namespace DataMaker
{
    public static partial class Program
    {
        private static void _mail(string _dir)
        {
        }
    }
}
