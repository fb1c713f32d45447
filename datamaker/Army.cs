// Army and research rows: none yet (the tutorial battle's rows are the start's, in Program.cs).

namespace DataMaker
{
    public static partial class Program
    {
        private static void _army(string _dir)
        {
        }
    }
}
