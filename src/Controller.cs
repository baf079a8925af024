using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the components that talk through events: one dispatcher shared by all of them.
/// </summary>
public class Controller : MonoBehaviour
{
    public delegate object EventHandler(object pSender);

    static Dictionary<int, List<EventHandler>> mHandlers = new Dictionary<int, List<EventHandler>>();

    public void RegistEvent(int eventId, EventHandler handler)
    {
        if (!mHandlers.ContainsKey(eventId))
        {
            mHandlers[eventId] = new List<EventHandler>();
        }
        mHandlers[eventId].Add(handler);
    }

    public void UnRegistEvent(int eventId, EventHandler handler)
    {
        if (mHandlers.ContainsKey(eventId))
        {
            mHandlers[eventId].Remove(handler);
        }
    }

    /// <summary>
    /// Calls every handler registered for the id with the param.
    /// </summary>
    public void SendEvent(int eventId, object param = null)
    {
        if (mHandlers.ContainsKey(eventId))
        {
            foreach (EventHandler lHandler in mHandlers[eventId].ToArray())
            {
                lHandler(param);
            }
        }
    }
}
