using WindowsFormsApplication1.view;

namespace WindowsFormsApplication1.util
{
    public static class ChuangTiCaiJi
    {
        public static void getWeiXinChuangTi(content ct) { }
    }
}
