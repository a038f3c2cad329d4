// Stand-in for Photon's PUN components (Photon can't be had here): Photon.PunBehaviour with the
// callbacks the game overrides, PhotonView with RPC, the PunRPC attribute, PhotonTargets and
// DisconnectCause.
using System;
using System.Reflection;
using UnityEngine;

namespace Photon
{
    // The callbacks reach every live PunBehaviour one engine frame after the request (PhotonServer).
    public class PunBehaviour : UnityEngine.MonoBehaviour
    {
        public PhotonView photonView
        {
            get { return GetComponent<PhotonView>(); }
        }

        public virtual void OnConnectedToMaster() { }
        public virtual void OnFailedToConnectToPhoton(DisconnectCause cause) { }
        public virtual void OnConnectionFail(DisconnectCause cause) { }
        public virtual void OnJoinedLobby() { }
        public virtual void OnReceivedRoomListUpdate() { }
        public virtual void OnCreatedRoom() { }
        public virtual void OnPhotonCreateRoomFailed(object[] codeAndMsg) { }
        public virtual void OnJoinedRoom() { }
        public virtual void OnPhotonRandomJoinFailed(object[] codeAndMsg) { }
        public virtual void OnLeftRoom() { }
    }
}

public enum PhotonTargets
{
    All,
    MasterClient,
    AllViaServer,
}

public enum DisconnectCause
{
    ExceptionOnConnect,
}

[AttributeUsage(AttributeTargets.Method)]
public class PunRPC : Attribute
{
}

public class PhotonView : UnityEngine.MonoBehaviour
{
    public int viewID;

    // Runs the [PunRPC] method of that name on this object's components, at once, for each target
    // player in the room. Only the local player runs code here: the players the server holds for a
    // test receive nothing.
    public void RPC(string methodName, PhotonTargets target, params object[] parameters)
    {
        if (PhotonNetwork.room == null)
        {
            Debug.Log("PhotonView.RPC " + methodName + ": not in a room");
            return;
        }
        bool toLocal = target == PhotonTargets.All || target == PhotonTargets.AllViaServer
            || (target == PhotonTargets.MasterClient && PhotonNetwork.isMasterClient);
        if (!toLocal)
            return;
        bool found = false;
        foreach (UnityEngine.Object o in FindObjectsOfType(typeof(UnityEngine.MonoBehaviour)))
        {
            UnityEngine.MonoBehaviour b = (UnityEngine.MonoBehaviour)o;
            if (b.gameObject != gameObject)
                continue;
            for (Type t = b.GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == methodName && m.IsDefined(typeof(PunRPC), false))
                    {
                        found = true;
                        m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, parameters, null);
                    }
        }
        if (!found)
            Debug.Log("PhotonView.RPC: no [PunRPC] method " + methodName + " on " + gameObject.name);
    }
}
