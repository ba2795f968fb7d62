// The engine's part for one scene.
using UnityEngine;

// The tagged camera and the GUIText both exist before either Start call; the test shows that Start
// without a GUIText leaves the counter disabled.
new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
var anchor = new GameObject().AddComponent<ScreenCornerAnchor>();
anchor.type = 2;
var counter = new GameObject().AddComponent<FpsCounter>();
var text = counter.gameObject.AddComponent<GUIText>();
anchor.Start();
counter.Start();
// Sixty updates of one sixtieth of a second each make one second of frames.
Time.deltaTime = 1f / 60;
for (int i = 0; i < 60; i++) counter.Update();
MonoBehaviour.print(text.text);
MonoBehaviour.print(anchor.transform.position);
ShutterSound.PlayShutterSound();
