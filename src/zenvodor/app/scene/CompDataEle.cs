/*
 * Holds one record with a score and name, which FromBin fills from a binary buffer.
 */
namespace zenvodor.app.scene
{
    public class CompDataEle
    {
        public uint    char_idx       = 0U;
        public string  name           = string.Empty;
        public uint    score          = 0U;
        public byte    is_global      = 0;
        public byte    avatar_idx     = 0;
        
        public CompDataEle()
        {   }
        
        /// <summary>
        /// Fields are read in a fixed order, with the name last, so reordering any read would shift
        /// every later field.
        /// </summary>
        public void FromBin(Net.ByteArray bin)
        {
            bin.Get_(out char_idx);
            bin.Get_(out score);
            bin.Get_(out is_global);
            bin.Get_(out avatar_idx);
            name = bin.GetStringData(25);
        }
    }
}
