namespace SLGBattle
{
    /// <summary>
    /// Plain float 3D vector for battle code that must not depend on the engine's vector type.
    /// </summary>
    [System.Serializable]
    public struct SlgVector3
    {
        public float x;
        public float y;
        public float z;

        public SlgVector3(float _x, float _y, float _z)
        {
            x = _x;
            y = _y;
            z = _z;
        }
    }
}
