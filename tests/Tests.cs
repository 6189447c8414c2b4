/*
 * xUnit checks that run Program.Main as setup, with ad codes as its arguments, and then read the
 * panels, camera and player data it leaves behind. Each test calls Main again, which rebuilds the
 * scene and replaces PlayerData.Instance, and xUnit runs the tests of one class one after another,
 * which these shared statics need.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    static UIBase Panel(string name) => UIManage.Instance.GetPanel(name);

    static bool Open(string name) => Panel(name).gameObject.activeSelf;

    [Fact]
    public void CameraFollowsTheMovingCar()
    {
        Program.Main(new string[0]);
        // Main ends after the finish run, so the camera is set back to CarMove before the car is
        // moved.
        CameraManger.Instance.ChangeCameraStata(CMoveStata.CarMove);
        Program.car.transform.position = new Vector3(1, 2, 3);
        CameraManger.Instance.gameObject.SendMessage("Update");
        Assert.Equal(Program.car.transform.position, CameraManger.Instance.transform.position);
    }

    [Fact]
    public void FinishOpensTheWinPanelOnce()
    {
        Program.Main(new string[0]);
        // The car is at (0, 0, 30) after Main, so the expected framing is (2, -1.4, 48), checked
        // to within 0.2.
        Vector3 framing = Program.car.transform.position + new Vector3(2, -1.4f, 18);
        Assert.True(Vector3.Distance(CameraManger.Instance.transform.position, framing) < 0.2f);
        Assert.Equal(CMoveStata.Nothing, CameraManger.Instance.p_CMoveState);
        Assert.True(Open("WinPanel"));
        Panel("WinPanel").Hide();
        // One more Update after hiding checks that the finished camera does not open WinPanel
        // again.
        CameraManger.Instance.gameObject.SendMessage("Update");
        Assert.False(Open("WinPanel"));
    }

    [Fact]
    public void ExpeditePanelShowsAndHides()
    {
        Program.Main(new string[0]);
        Panel("ExpeditePanel").Show();
        Assert.True(Open("ExpeditePanel"));
        Panel("ExpeditePanel").Hide();
        Assert.False(Open("ExpeditePanel"));
    }

    [Fact]
    public void PanelAdsShowReviveAndPayTwice()
    {
        Program.Main(new[] { "1", "7", "8" });
        Assert.True(Open("MainPanel"));
        Assert.False(Open("LoadingPanel"));
        Assert.Equal(CMoveStata.CarMove, CameraManger.Instance.p_CMoveState);
        // 200 is one doubled award, since Main sets GamePanel's award to 100.
        Assert.Equal(200, PlayerData.Instance.money);
        Assert.False(Open("WinPanel"));
    }

    [Fact]
    public void SpinAndRewardAdsPayWithoutGoingNegative()
    {
        Program.Main(new[] { "3", "3", "4" });
        TurnTablePanel turnTable = (TurnTablePanel)Panel("TurnTablePanel");
        Assert.Equal(0, PlayerData.Instance.freeTurnTableTimes);
        Assert.Equal("0", turnTable.freeText.text);
        Assert.True(turnTable.turnButton.interactable);
        Assert.Equal(20, PlayerData.Instance.diamond);
        Assert.Equal(100, PlayerData.Instance.money);
    }

    // "2" and "5" do nothing; the shop's car comes only while the shop is open.
    [Fact]
    public void CarAdsGiveCarsAndOtherCodesNothing()
    {
        Program.Main(new[] { "2", "5", "6", "9" });
        var cars = ((MainPanel)Panel("MainPanel"))._scGame.carLevels;
        Assert.Equal(new[] { 2, 4 }, cars);
        Assert.Equal(1, PlayerData.Instance.freeTurnTableTimes);
        // Both start at zero in Main, so a zero sum means that no code paid out.
        Assert.Equal(0, PlayerData.Instance.money + PlayerData.Instance.diamond);
        Panel("WDShopPanel").Hide();
        // cars is the same list, so its count shows whether code 6 reached the closed shop.
        UICommunicator.Instance.gameObject.SendMessage("GetAD", "6");
        Assert.Equal(2, cars.Count);
    }
}
