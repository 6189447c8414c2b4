/// <summary>
/// Handles in-game ad results: revival switches the camera to CarMove, and the double award pays
/// twice award (200 for 100) and then hides WinPanel.
/// </summary>
public class GamePanel : UIBase
{
    public int award;

    public void ShowPanel(string name)
    {
        UIManage.Instance.GetPanel(name).Show();
    }

    public void ADResurgenceCallBack()
    {
        CameraManger.Instance.ChangeCameraStata(CMoveStata.CarMove);
    }

    public void ADDoubleAwardCallBack()
    {
        PlayerData.Instance.AddMoney(award * 2);
        UIManage.Instance.GetPanel("WinPanel").Hide();
    }
}
