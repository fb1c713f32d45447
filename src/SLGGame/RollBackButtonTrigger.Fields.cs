namespace SLGGame
{
    public partial class RollBackButtonTrigger
    {
        /// <summary>Set in the prefab; when off the back key leaves this button alone.</summary>
        public bool Enable = true;
    }
}
