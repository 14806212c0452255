using System;
using System.IO;
using UnityEngine;

// The engine's part and no more: paths and platform, the boot scene, frames until the boot is done.
string data = Path.Combine(AppContext.BaseDirectory, "data");
Application.dataPath = data;
Application.streamingAssetsPath = Path.Combine(data, "StreamingAssets");
Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "peldedor-example");
Application.platform = RuntimePlatform.OSXPlayer;
Resources.RootPath = Path.Combine(data, "Resources");

GameObject ui = new GameObject("UI");
new GameObject("Canvas").transform.SetParent(ui.transform, false);
GameObject cam = new GameObject("Main Camera");
cam.tag = "MainCamera";
Camera camera = cam.AddComponent<Camera>();
GameObject world = new GameObject("GameWorld");
world.AddComponent<SDKInterface>();
Peldedor.GameWorld gw = world.AddComponent<Peldedor.GameWorld>();
gw.mainCamera = camera;

int frames = 0;
while (Peldedor.GameFacade.Instance.GetManager<Peldedor.GameManager_ev>("GameManager_ev") == null && frames++ < 100)
{
    Engine.Frame();
}
Engine.RunFrames(5);
bool booted = frames <= 100 && GameObject.Find("UI/Canvas/logo") != null;
Console.WriteLine(booted ? "Boot done." : "Boot did not finish.");
return booted ? 0 : 1;
