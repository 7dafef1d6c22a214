/*
 * Describes one channel to pull out of the captured USB bytes: which byte of each two-byte sample
 * to read, the mask and shift that give a digital value, and how many leading samples to drop.
 */
namespace DeCoderLibrary
{
    public class IdecodChannelsNode
    {
        public IdecodChannelName IdecodChannelsNoodle_Name;
        public IdecodChannelType IdecodChannelsNoodle_Type = IdecodChannelType.Analog;
        public int IdecodChannelsNoodle_nPoint;
        public IdecodChannelsNoodleBitPoint IdecodChannelsNoodle_BitPoint = IdecodChannelsNoodleBitPoint.ch_None;
        public IdecodChannelsNoodleBitPointVal IdecodChannelsNoodle_BitPointVal;
       /// <summary>
       ///  采集数据有：00000000 11111111 00000001 00000000 01010101 00000000 00000000 00000000  11111111 11111111 11111111 11111111 
       ///  只需采集Addr线的从11111111 开始的有用数据。
       /// </summary>
        public int IdecodChannelsNoodle_IgnoreStartCnt;
    }
}
