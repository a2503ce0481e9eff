/*
 * Holds one coupon's details as five plain string properties, returned by
 * yhqcjModel.getYouHuiQuanXinXi through yhqcjController.
 */
namespace WindowsFormsApplication1.Entity
{
    class youHuiQuan
    {
        /// <summary>
        /// Every value is kept as text with no parsing or checks, so a caller that compares or adds
        /// amounts must convert them first. Properties that are never set stay null.
        /// </summary>
        private string url;
        private string miane;
        private string shengYu;
        private string keYongJiaGe;
        private string shiYongQiXian;

        public string Url
        {
            get
            {
                return url;
            }

            set
            {
                url = value;
            }
        }

        public string Miane
        {
            get
            {
                return miane;
            }

            set
            {
                miane = value;
            }
        }

        public string ShengYu
        {
            get
            {
                return shengYu;
            }

            set
            {
                shengYu = value;
            }
        }

        public string KeYongJiaGe
        {
            get
            {
                return keYongJiaGe;
            }

            set
            {
                keYongJiaGe = value;
            }
        }

        public string ShiYongQiXian
        {
            get
            {
                return shiYongQiXian;
            }

            set
            {
                shiYongQiXian = value;
            }
        }
    }
}
