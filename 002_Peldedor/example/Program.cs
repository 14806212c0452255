using System;
using System.IO;
using UnityEngine;

// Boots the client from the data folder beside the program and exits once the boot is done.
Engine.Reset(); // starts the engine stand-in fresh, before the paths are set
string data = Path.Combine(AppContext.BaseDirectory, "data");
ExampleHost.SetPaths(data, Path.Combine(Path.GetTempPath(), "peldedor-example"), RuntimePlatform.OSXPlayer);
ExampleHost.BuildScene();
bool booted = ExampleHost.RunBoot();
Console.WriteLine(booted ? "Boot done; logo under UI/Canvas: " + (GameObject.Find("UI/Canvas/logo") != null) : "Boot did not finish.");
return booted ? 0 : 1;
