/*
 * Packs the action text and the form into one object, so both can travel as the single object
 * argument of faSongZhuan.senMsgLianMeng, which casts it back.
 */
using WindowsFormsApplication1.view;

namespace WindowsFormsApplication1.Entity
{
    class canShuDuiXiang
    {
        private string switchLianMeng;
        private content conts;

        public string SwitchLianMeng
        {
            get
            {
                return switchLianMeng;
            }

            set
            {
                switchLianMeng = value;
            }
        }

        public content Conts
        {
            get
            {
                return conts;
            }

            set
            {
                conts = value;
            }
        }

       
    }
}
