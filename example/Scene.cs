// The engine's part: builds the scene the editor would hold, wiring the serialized fields as the
// editor does, and sends messages such as Awake and Start to every component.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Together;
using UnityEngine;
using UnityEngine.UI;
using ZaldaTix.WordBlocks;

public class Scene {
    public AdsManager Ads;
    public DescWordsPopup Popup;
    public GameObject NoWords;
    public Transform List;

    public static Scene Build() {
        TGSDK.AdsLoaded = false; // a new launch: the SDK has loaded nothing yet
        Scene scene = new Scene();
        GameObject game = new GameObject("Game");
        scene.Ads = game.AddComponent<AdsManager>();
        GameManager gameManager = game.AddComponent<GameManager>();
        Wire(gameManager, "packInfos", new List<PackInfo> {
            new PackInfo { levelFile = Load("pack1.txt") },
            new PackInfo { levelFile = Load("pack2.txt") } });
        Wire(gameManager, "hintsFile", Load("hints.txt"));

        GameObject popupObject = new GameObject("DescWordsPopup");
        popupObject.SetActive(false);
        scene.Popup = popupObject.AddComponent<DescWordsPopup>();
        scene.NoWords = new GameObject("NoWords");
        scene.List = new GameObject("List").transform;
        Wire(scene.Popup, "noWordsContainer", scene.NoWords);
        Wire(scene.Popup, "extraWordsListContainer", scene.List);
        Wire(scene.Popup, "extraWordsTextPrefab", new GameObject("WordText").AddComponent<Text>());
        return scene;
    }

    public void Send(string message) {
        Ads.gameObject.SendMessage(message);
        Popup.gameObject.SendMessage(message);
    }

    // The entries the popup's list shows, in order, or "(no words)".
    public List<string> Shown() {
        List<string> shown = new List<string>();
        if (NoWords.activeSelf) {
            shown.Add("(no words)");
        }
        for (int i = 0; i < List.childCount; i++) {
            GameObject entry = List.GetChild(i).gameObject;
            if (entry.activeSelf) {
                shown.Add(entry.GetComponent<Text>().text);
            }
        }
        return shown;
    }

    static TextAsset Load(string file) {
        return new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", file)));
    }

    static void Wire(object target, string field, object value) {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
