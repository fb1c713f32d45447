/*
 * Has no start step; it is done once CLRefDataModule reports Inited.
 */
using SLGGame.RefData;

namespace SLGGame
{
    public class RefDataInitJob : IGameInitJob
    {

        public void Init()
        {
        }

        public bool Done {
            get {
                return CLRefDataModule.Inited;
            }
        }
    }
}
