/*
 * Shows PlayerData's free-spin count in freeText and switches turnButton on or off, so both must
 * be assigned before use.
 */
using UnityEngine.UI;

public class TurnTablePanel : UIBase
{
    public Text freeText;
    public Button turnButton;

    public void SetFreeText()
    {
        freeText.text = PlayerData.Instance.freeTurnTableTimes.ToString();
    }

    public void SetTurn(bool canTurn)
    {
        turnButton.interactable = canTurn;
    }
}
