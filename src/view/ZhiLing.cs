/*
 * 指令设置: the group commands (群口令) and mute words that CaijiEntity.senQunZhiLing and
 * CaijiEntity.jinYan read from data\PeiZhi.
 */
namespace WindowsFormsApplication1.view {
    public class ZhiLing : CCWin.Skin_Mac {
    }
}
