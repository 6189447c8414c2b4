/*
 * Routes string result codes from ads to the panel or player-data action each one triggers,
 * finding panels by name through UIManage. Codes without a branch, such as "2" or "5", do nothing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UICommunicator : MonoSingleton<UICommunicator>
{
    // 广告点击处理
    public void NotifyShopCarAdEvent()
    {
        WDShopPanel wDShopPanel = UIManage.Instance.GetPanel("WDShopPanel") as WDShopPanel;

        // A notification is dropped if the shop panel is missing or inactive.
        if (wDShopPanel != null && wDShopPanel.gameObject.activeSelf)
        {
            Debug.LogError("NotifyShopCarAdEvent");
            wDShopPanel.NotifyCarBuy();
        }

    }

    public void GetAD(string Str) {
        if (Str == "1")
        {
            // Code "1" brings up the main panel and removes the loading screen.
            UIManage.Instance.GetPanel("MainPanel").Show();
            LoadingPanel loadingPanel = UIManage.Instance.GetPanel("LoadingPanel") as LoadingPanel;
            if (loadingPanel != null)
            {
                loadingPanel.Hide();
            }

        }
        else if (Str == "2")
        {
            return;
        }
        else if (Str == "3")
        {
            TurnTablePanel turnTablePanel = UIManage.Instance.GetPanel("TurnTablePanel") as TurnTablePanel;
            // A spin is spent only while free spins remain, so the counter never goes below zero.
            if (turnTablePanel != null && PlayerData.Instance.freeTurnTableTimes >0)
            {
                PlayerData.Instance.freeTurnTableTimes--;
                turnTablePanel.SetFreeText();
                turnTablePanel.SetTurn(true);
            }
        }
        else if (Str == "4")
        {
            // GetStr holds '|'-separated "id:amount" pairs, and every matching pair is paid at
            // double value. For example, "20004:50|20005:3" adds 100 money and 6 diamonds.
            // int.Parse throws if an amount is not an integer.
            for (int i = 0; i < PlayerData.Instance.GetStr.Split('|').Length; i++)
            {
                if (PlayerData.Instance.GetStr.Split('|')[i].Split(':')[0] == "20005")
                {
                    PlayerData.Instance.AddDiamond(int.Parse(PlayerData.Instance.GetStr.Split('|')[i].Split(':')[1])*2);
                }
                else if (PlayerData.Instance.GetStr.Split('|')[i].Split(':')[0] == "20004")
                {
                    PlayerData.Instance.AddMoney(int.Parse(PlayerData.Instance.GetStr.Split('|')[i].Split(':')[1])*2);
                }
            }
        }
        else if (Str == "6")
        {
            NotifyShopCarAdEvent();
        }
        else if (Str == "7")
        {
            GamePanel mGamePanel = UIManage.Instance.GetPanel("GamePanel") as GamePanel;
            if (mGamePanel != null)
            {
                mGamePanel.ADResurgenceCallBack();
            }
        }
        else if (Str == "8") {
            GamePanel mGamePanel = UIManage.Instance.GetPanel("GamePanel") as GamePanel;
            if (mGamePanel != null)
            {
                mGamePanel.ADDoubleAwardCallBack();
            }
        }
        else if (Str == "9")
        {
            MainPanel mMainPanel = UIManage.Instance.GetPanel("MainPanel") as MainPanel;
            if (mMainPanel != null)
            {
                // Passes two levels below the player's highest car level; for example, max level 7
                // gives 5.
                mMainPanel._scGame.GameAdsCar(PlayerData.Instance.CarMaxLevel - 2);
            }
        }
    }
}
