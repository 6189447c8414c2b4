/// <summary>
/// Holds the ScGame that WDShopPanel reaches to add a bought car.
/// </summary>
public class MainPanel : UIBase
{
    public ScGame _scGame;
}
