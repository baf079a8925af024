using System;
using UnityEngine;

/// <summary>
/// Does Unity's part: builds the scene's objects, starts them on Android, then delivers each input
/// line "Object Method [Text]" as a message, as UnitySendMessage and the editor do.
/// </summary>
public class Program
{
    public static void Main()
    {
        GameObject lBelravel = new GameObject("SDKBelravel");
        lBelravel.AddComponent<SDKBelravelManager>();
        lBelravel.AddComponent<SDKBelravelJavaMsgReceiver>();
        GameObject lWDJ = new GameObject("SDKWDJ");
        lWDJ.AddComponent<SDKWDJManager>();
        lWDJ.AddComponent<SDKWDJJavaMsgReceiver>();
        GameObject lVivo = new GameObject("SDKVivo");
        lVivo.AddComponent<SDKVivoManager>();
        lVivo.AddComponent<SDKVivoJavaMsgReceiver>();
        new GameObject("Gizmo").AddComponent<Gizmo>();

        Application.platform = RuntimePlatform.Android;
        foreach (GameObject lObject in new GameObject[] { lBelravel, lWDJ, lVivo })
        {
            lObject.SendMessage("Start");
        }

        string lLine;
        while ((lLine = Console.ReadLine()) != null)
        {
            string[] lParts = lLine.Trim().Split(new char[] { ' ' }, 3);
            if (lParts.Length < 2)
            {
                continue;
            }
            GameObject lObject = GameObject.Find(lParts[0]);
            if (lObject == null)
            {
                Debug.Log("No GameObject named " + lParts[0] + ": message " + lParts[1] + " skipped");
                continue;
            }
            try
            {
                lObject.SendMessage(lParts[1], lParts.Length > 2 ? lParts[2] : null);
            }
            catch (Exception e)
            {
                Debug.Log((e.InnerException ?? e).GetType().Name + ": " + (e.InnerException ?? e).Message);
            }
        }
    }
}
