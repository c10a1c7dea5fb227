/*
 * Each console input line scores one point, then sends twelve Update messages, printing the
 * label's text and x scale after each.
 */
using UnityEngine;
using UnityEngine.UI;

GameObject label = new GameObject ();
Text text = label.AddComponent<Text> ();
label.AddComponent<PointAnimation> ();
label.SendMessage ("OnEnable");
while (System.Console.ReadLine () != null) {
	// Start is sent only before the first point, while the count still reads zero.
	if (PointManager.GetPoints () == 0)
		label.SendMessage ("Start");
	GameStateManager.ScorePoint ();
	for (int frame = 0; frame < 12; frame++) {
		label.SendMessage ("Update");
		System.Console.WriteLine ($"{text.text} {text.transform.localScale.x:0.00}");
	}
}
label.SendMessage ("OnDisable");
System.Console.WriteLine (text.text);
