/*
 * Carries every argument the dispatcher hands to the processing steps, so one object configures a
 * whole run.
 */
using System;
using System.Collections.Generic;

namespace DeCoderLibrary {
    public class Idecod_FunctionClass
    {
        public nint IntPtrUSBpMemory = IntPtr.Zero;
        public uint UINTUSBMemoryDataCount = 0;
        public IdecodUSBMemoryStruct UsbMemoryStruct;
        public List<IdecodChannelsNode> IdecodChannelsNodes = new List<IdecodChannelsNode>();
        public IdecodParams IdecodParams;
        public Idecod_BUSRESULT IdecodBusResult;
        public int nStart = 0;
        public int nSize = 1;

        /// <summary>
        /// 是否调整 数据对齐或删除毛刺。
        /// </summary>
        public bool bGlitch = false;
        /// <summary>
        /// 小于该宽度（ms），删除为毛刺。
        /// </summary>
        public int nGlitchWid = 1;
        /// <summary>
        /// Passed only to the alignment and glitch step, together with bGlitch, nGlitchWid and the
        /// decode parameters.
        /// </summary>
        public float nBitTolerance = 0.05f;
    } 
}
