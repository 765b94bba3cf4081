namespace ReelMaster
{
    /// <summary>
    /// One byte variable of a reel. ErAdSenda marks a value to be written to the reel; Form1
    /// clears it once the write is queued. VarAdFaSent marks a value just received from the reel;
    /// ReelPanel.UpdateUI clears it once a slider took it.
    /// </summary>
    public class Variable
    {
        public int Value;
        public bool ErAdSenda;
        public bool VarAdFaSent;
    }
}
