using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Builds objects as examples/Host does, records the events the scripts raise and the Java calls
/// they make, and takes the objects out of the shared dispatcher afterwards.
/// </summary>
public class SceneTest : IDisposable
{
    static readonly int[] mEventIds = {
        GameEvent.SysEvent.EVENT_SYS_PLATFORM_BELRAVEL_LOGIN_RESULT, GameEvent.SysEvent.EVENT_SYS_PLATFORM_VIVO_LOGIN_RESULT,
        GameEvent.SysEvent.EVENT_SYS_PLATFORM_WDJ_LOGIN_RESULT, GameEvent.SysEvent.kMSGIDX_REQ_PAY_SUCCESS,
        GameEvent.SysEvent.ACT_CARD_PAY_NOT_FINISHED, GameEvent.UIEvent.EVENT_UI_SHOW_UI };

    protected List<(int, object)> mEvents = new List<(int, object)>();
    List<GameObject> mObjects = new List<GameObject>();
    Controller mListener = new GameObject("Listener").AddComponent<Controller>();
    List<Controller.EventHandler> mHandlers = new List<Controller.EventHandler>();

    public SceneTest()
    {
        AndroidJavaObject.Calls.Clear();
        AndroidJavaObject.Answers.Clear();
        Application.platform = RuntimePlatform.Android;
        GlobalValueManager.mLoginType = 0;
        foreach (int lId in mEventIds)
        {
            mHandlers.Add(pSender => { mEvents.Add((lId, pSender)); return null; });
            mListener.RegistEvent(lId, mHandlers[mHandlers.Count - 1]);
        }
    }

    protected TReceiver Build<TManager, TReceiver>(string name) where TManager : Component, new() where TReceiver : Component, new()
    {
        GameObject lObject = new GameObject(name);
        mObjects.Add(lObject);
        lObject.AddComponent<TManager>();
        return lObject.AddComponent<TReceiver>();
    }

    /// <summary>
    /// The Java calls made so far, but the activity's getInstance, as "method(args)".
    /// </summary>
    protected List<string> JavaCalls()
    {
        return AndroidJavaObject.Calls.FindAll(lCall => lCall.Method != "getInstance")
            .ConvertAll(lCall => lCall.Method + "(" + string.Join(", ", lCall.Args) + ")");
    }

    protected static string Output(Action action)
    {
        TextWriter lOut = Console.Out;
        StringWriter lWriter = new StringWriter();
        Console.SetOut(lWriter);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(lOut);
        }
        return lWriter.ToString();
    }

    public void Dispose()
    {
        for (int i = 0; i < mEventIds.Length; i++)
        {
            mListener.UnRegistEvent(mEventIds[i], mHandlers[i]);
        }
        foreach (GameObject lObject in mObjects)
        {
            lObject.SendMessage("OnDisable");
        }
    }
}
