// Shop, gifts, tasks, titles, arena, activities: no rows yet.

namespace DataMaker
{
    public static partial class Program
    {
        private static void _shop(string _dir)
        {
        }
    }
}
