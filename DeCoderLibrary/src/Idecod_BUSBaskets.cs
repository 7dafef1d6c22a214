/*
 * Sorts measured values into ten numbered baskets, one per bit width, plus a catch-all Basket_X. A
 * new value is mapped to a bit width by finding the basket whose min–max span contains it. Callers
 * fill the baskets through each basket's PushBUSBasketVal before querying. Idecod_BUSBasketInit
 * empties all eleven baskets and zeroes nBasenumber, so each pass starts from fresh ranges.
 */
namespace DeCoderLibrary
{
    /// <summary>
    /// 条形码集合
    /// </summary>
    public class Idecod_BUSBaskets
    {
        public float nBasenumber = 0; //用与测量模拟电平和位宽的转换

        public Idecod_BUSBasket Basket_1 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_2 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_3 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_4 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_5 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_6 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_7 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_8 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_9 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_10 = new Idecod_BUSBasket();
        /// <summary>
        /// Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid does not consult Basket_X; only the _X
        /// lookup reads it.
        /// </summary>
        public Idecod_BUSBasket Basket_X = new Idecod_BUSBasket();
 

        //构造函数
        public Idecod_BUSBaskets()
        {
            Idecod_BUSBasketInit();
        }

        //初始化所有类
        public void Idecod_BUSBasketInit()
        {
            nBasenumber = 0;
            Basket_1.Idecod_BUSBasketInit();
            Basket_2.Idecod_BUSBasketInit();
            Basket_3.Idecod_BUSBasketInit();
            Basket_4.Idecod_BUSBasketInit();
            Basket_5.Idecod_BUSBasketInit();
            Basket_6.Idecod_BUSBasketInit();
            Basket_7.Idecod_BUSBasketInit();
            Basket_8.Idecod_BUSBasketInit();
            Basket_9.Idecod_BUSBasketInit();
            Basket_10.Idecod_BUSBasketInit();
            Basket_X.Idecod_BUSBasketInit();
        }

        //寻找值位于哪个Basket，因此判断为多少位
        /*
         * 输入条形码的电平值，输出位宽
         * 找不到时返回-1
        */
        public int Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid(int nVal)
        {
            // Checks Basket_1 through Basket_10 in order and stops at the first span that contains
            // nVal, so when spans overlap the lower width wins. For example, if Basket_2 spans
            // 18–22 and Basket_3 spans 20–30, a value of 21 gives 2. If nVal lies in no span, or
            // every basket is empty, the result stays -1.
            int nBitWid = -1;
            bool bIsbeing = false;
            bIsbeing = Basket_1.FindBUSBasketVal(nVal);
            if (bIsbeing)
            {
                nBitWid = 1;
            }
            if (!bIsbeing)
            {
                bIsbeing = Basket_2.FindBUSBasketVal(nVal);
                if (bIsbeing)
                {
                    nBitWid = 2;
                }
            }
            if (!bIsbeing)
            {
                bIsbeing = Basket_3.FindBUSBasketVal(nVal);
                if (bIsbeing)
                {
                    nBitWid = 3;
                }
            }
            if (!bIsbeing)
            {
                bIsbeing = Basket_4.FindBUSBasketVal(nVal);
                if (bIsbeing)
                {
                    nBitWid = 4;
                }
            }
            if (!bIsbeing)
            {
                bIsbeing = Basket_5.FindBUSBasketVal(nVal);
                if (bIsbeing)
                {
                    nBitWid = 5;
                }
            }
            if (!bIsbeing)
            {
                bIsbeing = Basket_6.FindBUSBasketVal(nVal);
                if (bIsbeing)
                {
                    nBitWid = 6;
                }
            }
            if (!bIsbeing)
            {
                bIsbeing = Basket_7.FindBUSBasketVal(nVal);
                if (bIsbeing)
                {
                    nBitWid = 7;
                }
            }
            if (!bIsbeing)
            {
                bIsbeing = Basket_8.FindBUSBasketVal(nVal);
                if (bIsbeing)
                {
                    nBitWid = 8;
                }
            }
            if (!bIsbeing)
            {
                bIsbeing = Basket_9.FindBUSBasketVal(nVal);
                if (bIsbeing)
                {
                    nBitWid = 9;
                }
            }
            if (!bIsbeing)
            {
                bIsbeing = Basket_10.FindBUSBasketVal(nVal);
                if (bIsbeing)
                {
                    nBitWid = 10;
                }
            }

            return nBitWid;

        }

        /// <summary>
        /// Derives a width for values beyond the numbered baskets by dividing by a base unit and
        /// truncating toward zero: nVal 250 with base 100 gives (int)2.5 = 2. The result is -1
        /// unless the base is positive, nVal exceeds it and nVal lies in Basket_X's span. A valid
        /// result is therefore at least 1.
        /// </summary>
        public int Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid_X(int nVal, float Idecod_CANBUSBaskets_nBasenumber)
        {
            int nBitWid = -1;
            if (nVal > Idecod_CANBUSBaskets_nBasenumber && Idecod_CANBUSBaskets_nBasenumber > 0)
            {
                if (Basket_X.FindBUSBasketVal(nVal))
                {
                    nBitWid = (int)(nVal / Idecod_CANBUSBaskets_nBasenumber);
                }
            }
            return nBitWid;

        }
    }
}
