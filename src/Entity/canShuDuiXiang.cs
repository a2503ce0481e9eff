/*
 * Packs the action text and the form into one object, so both can travel as the single object
 * argument of faSongZhuan.senMsgLianMeng, which casts it back.
 */
using WindowsFormsApplication1.view;

namespace WindowsFormsApplication1.Entity
{
    class canShuDuiXiang
    {
        private string swtichLianMeng;
        private content conts;

        public string SwtichLianMeng
        {
            get
            {
                return swtichLianMeng;
            }

            set
            {
                swtichLianMeng = value;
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
