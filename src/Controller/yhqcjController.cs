/*
 * Passes calls through to yhqcjModel: each method calls the static model method of the same name
 * and returns its result unchanged, so behaviour and failures come from the model.
 */
using WindowsFormsApplication1.Entity;
using WindowsFormsApplication1.Model;

namespace WindowsFormsApplication1.Controller
{
    class yhqcjController
    {
		

		yhqcjModel ym = new yhqcjModel();

		//获取优惠劵URL
		public string[] getyhqurl(string url)
		{

		

          return  yhqcjModel.getyhqurl(url);
		}
        public string getalmamaShuJu(string cookies,string url)
        {
            return  yhqcjModel.getalmamaShuJu(cookies,url);
        }
        public youHuiQuan getYouHuiQuanXinXi(string url,string cookies)
        {
         

            return yhqcjModel.getYouHuiQuanXinXi(url);
        }
  public string getyhqcjhtml(string url)
        {



            return yhqcjModel.getyhqcjhtml(url);
        }





    }
}
