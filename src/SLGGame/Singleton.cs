/*
 * Gives lazy access to a single instance of T through a static property, built with T's
 * parameterless constructor on first read.
 */
namespace SLGGame
{
    public class Singleton<T> where T : new()
    {

        protected Singleton()
        {

        }
        private static T _g_instance;
        public static T instance
        {
            get
            {
                if (null == _g_instance)
                {
                    _g_instance = new T();
                }
                return _g_instance;
            }
        }

    }
}
