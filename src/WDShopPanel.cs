public class WDShopPanel : UIBase
{
    // The car whose ad button was pressed.
    public int level;

    public void NotifyCarBuy()
    {
        (UIManage.Instance.GetPanel("MainPanel") as MainPanel)._scGame.GameAdsCar(level);
    }
}
