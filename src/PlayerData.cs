/// <summary>
/// Plain player state shared through a static, replaceable Instance, where AddMoney and AddDiamond
/// add the given amount to the totals as it is.
/// </summary>
public class PlayerData
{
    public static PlayerData Instance = new PlayerData();

    public int freeTurnTableTimes;
    public int CarMaxLevel;
    // The last reward: "id:amount" pairs joined by '|'.
    public string GetStr = "";
    public int diamond;
    public int money;

    public void AddDiamond(int num)
    {
        diamond += num;
    }

    public void AddMoney(int num)
    {
        money += num;
    }
}
