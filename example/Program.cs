/*
 * Sets up panels, a camera and a car in the stub engine, then moves the car frame by frame and
 * prints the state left after each ad code. Build's AddComponent runs Awake at once, so UIManage
 * is built first, because every panel registers with UIManage.Instance in its own Awake. The
 * camera moves only when Update is sent to it by hand, at a fixed frame time of 1/60.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The host's part: builds the scene, plays one run, then passes each argument on as an ad result.
public class Program
{
    public static GameObject car;

    /// <summary>
    /// These must match the names given to Build below, because GetPanel gives null for an unknown
    /// name and reading its gameObject would then throw.
    /// </summary>
    static string[] panels = { "GamePanel", "WinPanel", "ExpeditePanel", "LoadingPanel", "MainPanel", "TurnTablePanel", "WDShopPanel" };

    static T Build<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    public static void Main(string[] args)
    {
        // Built first so that UIManage.Instance exists when each later panel's Awake registers it.
        Build<UIManage>("UIManage");
        Build<GamePanel>("GamePanel").award = 100;
        Build<UIBase>("WinPanel").Hide();
        Build<ExpeditePanel>("ExpeditePanel").Hide();
        Build<LoadingPanel>("LoadingPanel");
        MainPanel mainPanel = Build<MainPanel>("MainPanel");
        mainPanel._scGame = mainPanel.gameObject.AddComponent<ScGame>();
        mainPanel.Hide();
        TurnTablePanel turnTable = Build<TurnTablePanel>("TurnTablePanel");
        turnTable.freeText = turnTable.gameObject.AddComponent<Text>();
        turnTable.turnButton = turnTable.gameObject.AddComponent<Button>();
        Build<WDShopPanel>("WDShopPanel").level = 2;
        GameObject communicator = Build<UICommunicator>("UICommunicator").gameObject;
        // Each call makes a new instance with one free spin, a level cap of 6, and zero money and
        // diamonds.
        PlayerData.Instance = new PlayerData { freeTurnTableTimes = 1, CarMaxLevel = 6, GetStr = "20005:10|20004:50" };

        car = new GameObject("Car");
        CameraManger camera = Build<CameraManger>("Main Camera");
        camera.SetTarget(car);
        Time.deltaTime = 1 / 60f;
        camera.ChangeCameraStata(CMoveStata.CarMove);
        for (int i = 0; i < 60; i++)
        {
            // Over the 60 frames, 0.5 along z each time puts the car at (0, 0, 30).
            car.transform.position = car.transform.position + new Vector3(0, 0, 0.5f);
            camera.gameObject.SendMessage("Update");
        }
        camera.ChangeCameraStata(CMoveStata.CarFinish);
        // Runs at most 600 frames, which is ten seconds at 1/60, and stops early once the state
        // reads Nothing.
        for (int i = 0; i < 600 && camera.p_CMoveState != CMoveStata.Nothing; i++)
        {
            camera.gameObject.SendMessage("Update");
        }
        Console.WriteLine("car " + car.transform.position + ", camera " + camera.transform.position + ", win panel open: " + UIManage.Instance.GetPanel("WinPanel").gameObject.activeSelf);

        foreach (string code in args)
        {
            communicator.SendMessage("GetAD", code);
            PlayerData data = PlayerData.Instance;
            Console.WriteLine("ad " + code + ": open " + string.Join(" ", panels.Where(p => UIManage.Instance.GetPanel(p).gameObject.activeSelf))
                + "; money " + data.money + ", diamonds " + data.diamond + ", free spins " + data.freeTurnTableTimes
                + ", cars " + string.Join(" ", mainPanel._scGame.carLevels));
        }
    }
}
