/*
 * Copies a block of native memory into a static byte list that every instance and derived class
 * shares. A flag tells whether the last copy produced any bytes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DeCoderLibrary
{
    public class IdecodUSBMemory
    {
        public IdecodUSBMemory()
        {
            // Init clears the static list, so constructing any instance, derived ones included,
            // discards bytes loaded earlier through another instance.
            Init();
        }

        private void Init()
        {
            bIsNull = true;
            IntPtrUSBpMemory = IntPtr.Zero;
            UINTUSBMemoryDataCount = 0;
            IdecodUSBMemory.ListUSBMemoryDatas.Clear();
        }
        /// <summary>
        /// USB对分析仪的数据，转换为byte的序列，方便C#编程方式使用。
        /// </summary>
        public void USBMemoryToDatas(IntPtr _pMemory, uint nDataCount)
        {
            bIsNull = true;
            IdecodUSBMemory.ListUSBMemoryDatas.Clear();
            // The pointer and count are stored before the checks, so they hold the latest
            // arguments even when nothing is copied.
            IntPtrUSBpMemory = _pMemory;
            UINTUSBMemoryDataCount = nDataCount;
            if (IntPtr.Zero == IntPtrUSBpMemory)
            {
                return;
            }
            if(UINTUSBMemoryDataCount <=0)
            {
                return;
            }
            byte[] bSerial = new byte[UINTUSBMemoryDataCount];
            // The caller must pass a pointer to at least nDataCount readable bytes, since
            // Marshal.Copy reads exactly that many.
            Marshal.Copy(IntPtrUSBpMemory, bSerial, 0, bSerial.Length);
            for (int a = 0; a < bSerial.Length; ++a)
            {
                IdecodUSBMemory.ListUSBMemoryDatas.Add(bSerial[a]);
            }
            if (IdecodUSBMemory.ListUSBMemoryDatas.Count > 0)
            {
                bIsNull = false;
            }

        }
        public bool IdecodUSBMemoryIsNull()
        {
            return bIsNull;
        }

        static private bool bIsNull = true;
        static public IntPtr IntPtrUSBpMemory = IntPtr.Zero;
        static public uint UINTUSBMemoryDataCount = 0;
        static public List<byte> ListUSBMemoryDatas = new List<byte>();
    }
}
