/*
 * Collects integer values into one group and keeps a running minimum and maximum as they arrive.
 * Membership is later tested as a range check, not as a search of the list.
 */
using System;
using System.Collections.Generic;

namespace DeCoderLibrary
{
    /// <summary>
    /// 条形码数据
    /// </summary>
    public class Idecod_BUSBasket
    {
        /// <summary>
        /// These sentinel starting values make the first push replace both bounds; pushing 7 first
        /// sets min = max = 7.
        /// </summary>
        public int nBasket_Max = Int32.MinValue;
        public int nBasket_Min = int.MaxValue;
        public List<int> Basket = new List<int>();
        //构造函数
        public Idecod_BUSBasket()
        {
            Idecod_BUSBasketInit();
        }

        public void Idecod_BUSBasketInit()
        {
            nBasket_Max = Int32.MinValue;
            nBasket_Min = int.MaxValue;
            Basket.Clear();
        }

        //将模拟电平计算完成后的值，保存到集合当中
        public void PushBUSBasketVal(int _nBasketVal)
        {
            //配合后面比较，最小为int类型的最大值，最大为int类型的最小值
            //一开始完全保证最大最小值的真实性，但是如果每次push都去遍历判断最大最小值，就会一直消耗系统性能
            //获取最大值及最小值
            if (_nBasketVal > nBasket_Max)
            {
                nBasket_Max = _nBasketVal;
            }
            if (_nBasketVal < nBasket_Min)
            {
                nBasket_Min = _nBasketVal;
            }

            //将数据放入集合
            Basket.Add(_nBasketVal);

        }

        //判断_nBasketVal是否位于条形码的最小值与最大值之间
        public bool FindBUSBasketVal(int _nBasketVal)
        {
            bool bRes = false;

            // The test is against the span, not the stored values. After pushing 10 and 14,
            // FindBUSBasketVal(12) is true even though 12 was never added. An empty basket always
            // answers false.
            if (Basket.Count > 0 && _nBasketVal >= nBasket_Min && _nBasketVal <= nBasket_Max)
            {
                bRes = true;
            }

            return bRes;
        }

    }
}
