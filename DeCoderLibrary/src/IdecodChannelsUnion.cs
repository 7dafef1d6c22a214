/*
 * Holds the decode parameters and the bus result in static fields, so a value set through any
 * instance is seen by every instance and by every derived class. Each setter stores its argument
 * and records whether it was null, and the IsNull queries report that flag.
 */
namespace DeCoderLibrary
{
    /// <summary>
    /// 功能I,把多个IdecodChannels，按nIdecod_BusType总线类型的不同，QQSPI_LineType线路的不同，简单处理，直接输出为DigitalChannels
    /// </summary>
    public class IdecodChannelsUnion : IdecodChannelsToDigital
    {
        
        /// <summary>
        /// 设置解码共通变量。
        /// </summary>
        public void IdecodChannelsUnionSetIdecodParams(IdecodParams _IdecodParams)
        {
            UnionGlobleIdecodParams = _IdecodParams;
            // The flag is cleared first and raised again only for a null argument, so each call
            // replaces the earlier state rather than keeping it.
            bUnionGlobleIdecodParamsIsNull = false;
            if(UnionGlobleIdecodParams == null)
            {
                bUnionGlobleIdecodParamsIsNull = true;
            }
        }
        /// <summary>
        /// 设置解码总线结果。
        /// </summary>
        public void IdecodChannelsUnionSetIdecodBusResult(Idecod_BUSRESULT _IdecodBusResult)
        {
            UnionGlobleIdecodBusResult = _IdecodBusResult;
            bUnionGlobleIdecodBusResultIsNull = false;
            if (UnionGlobleIdecodBusResult == null)
            {
                bUnionGlobleIdecodBusResultIsNull = true;
            }
        }
        public bool IdecodChannelsUnionGlobleIdecodParamsIsNull()
        {
            return bUnionGlobleIdecodParamsIsNull;
        }
        public bool IdecodChannelsUnionGlobleIdecodBusResultIsNull()
        {
            return bUnionGlobleIdecodBusResultIsNull;
        }

        /// <summary>
        /// 功能II,把多个IdecodChannels，按nIdecod_BusType总线类型的不同，QQSPI_LineType线路的不同，简单处理，处理每个 IdecodChannels的功能顺序直线化， 直接输出为DigitalChannels。
        /// 此核心ActionIdeodChannelsUnionAction()需要在实际使用处理的基础上建立的。
        /// </summary>
        public virtual void IdeodChannelsUnionAction()
        {

        }

        /// <summary>
        /// Starts true, so the query reports null until a setter has run at least once.
        /// </summary>
        static private bool bUnionGlobleIdecodParamsIsNull = true;
        static public IdecodParams UnionGlobleIdecodParams = null;
        static private bool bUnionGlobleIdecodBusResultIsNull = true;
        /// <summary>
        /// Static like the parameters, so a later set made through another instance overwrites it
        /// for all of them.
        /// </summary>
        static public Idecod_BUSRESULT UnionGlobleIdecodBusResult = null;
    }
}
