namespace Sound_Wax_Editor1
{
    /// <summary>
    /// The editor's merge points, read and written by WaveIO.Merge2 and Merge3.
    /// </summary>
    public class Form1
    {
        public static int mergpoint1;
        public static int mergpoint2;
    }
}
