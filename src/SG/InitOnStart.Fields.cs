namespace SG
{
    // The field half of the partial class: how many cells the list fills at start.
    public partial class InitOnStart
    {
        public int totalCount = -1;
    }
}
