/*
 * Holds one server's connection and display data and shows it as a clickable NGUI row. SetContent
 * copies a ServerData record in, sets the click callback to initialUI.ServerButtonOnClick, and
 * colours the name by status. CopyConstruct clones another row's data and callback. OnClick
 * notifies GONetworkManager, plays a button sound, then raises Event_ServerButtonOnClick with this
 * row. Each method hands off to a Lua patch when LuaInject has one.
 */
using System;
using LuaInterface;
using UnityEngine;
using GO;

/// <summary>
/// Plain record of one server's area, name, address and status, read by SetContent.
/// </summary>
public class ServerData
{
    public int areaId;
    public string areaName;

    public int serverId;
    public string serverName;

    public string host;
    public int port;

    public int status;
    public string statusStr;
}

public class ServerItem : MonoBehaviour 
{
    /// <summary>
    /// Raised by OnClick with the clicked row. SetContent and CopyConstruct each overwrite it,
    /// dropping any earlier handler.
    /// </summary>
    public Action<ServerItem> Event_ServerButtonOnClick;

    public UISprite background;
    public UILabel areaName;
    public UILabel serverName;
    public UISprite serverState;

    public int serverId;
    public string serverNameStr;

    public string host;
    public int port;

    public int status;
    public string statusStr;
    public UISprite[] sprites;
    /// <summary>
    /// The server name without the colour markup that SetContent wraps around serverName.text.
    /// </summary>
    public string serverNameNoStatus;

    public string ServerNameNoStatus
    {
        get
        {
            return serverNameNoStatus;
        }
        set
        {
            serverNameNoStatus = value;
        }
    }

	// Use this for initialization
	public void Start () 
	{
        if (LuaInject.HasPatch("ServerItem", "Start"))
        {
            LuaInject.CallPatch("ServerItem", "Start", new object[] { this });
            return;
        }
	    // Replaces whatever array was set in the inspector with one that holds only background.
	    sprites = new UISprite[1] { this.background };
	}

    public void CopyConstruct(ServerItem item)
    {
        if (LuaInject.HasPatch("ServerItem", "CopyConstruct"))
        {
            LuaInject.CallPatch("ServerItem", "CopyConstruct", new object[] { this, item });
            return;
        }
        this.Event_ServerButtonOnClick = item.Event_ServerButtonOnClick;
        // Copies the label text as displayed, colour markup included. The area label,
        // serverNameStr and the status sprite are not copied.
        this.serverName.text = item.serverName.text;
        this.serverNameNoStatus = item.serverNameNoStatus;

        this.serverId = item.serverId;
        this.host = item.host;
        this.port = item.port;
        this.status = item.status;
        this.statusStr = item.statusStr;
    }

    public void SetContent(ServerData data, bool showArea = false, string areaName = "")
    {
        if (LuaInject.HasPatch("ServerItem", "SetContent"))
        {
            LuaInject.CallPatch("ServerItem", "SetContent", new object[] { this, data, showArea, areaName });
            return;
        }
        this.Event_ServerButtonOnClick = new Action<ServerItem>(UISystem.Instance.initialUI.ServerButtonOnClick);
        this.areaName.text = data.areaName;
        ServerName.text = data.serverName;

        serverNameNoStatus = data.serverName;
        this.serverId = data.serverId;
        this.host = data.host;
        this.port = data.port;
        this.status = data.status;
        this.statusStr = data.statusStr;
        serverNameStr = data.serverName;

        serverState.gameObject.SetActive(true);
        // The sprite name is built from the number: status 2 gives loading_word_state02, while 12
        // would give loading_word_state012.
        serverState.spriteName = string.Format("loading_word_state0{0}", status);
        // Status 0 greys the name with NGUI [808080]...[-] markup, and 1 to 3 use Constant format
        // strings. Any other value leaves the plain name.
        if (status == 0)
        {
            ServerName.text = string.Format("[808080]{0}[-]", ServerName.text);
        }
        else if (status == 1)
        {
            ServerName.text = string.Format(Constant.Str_COLOR_C, ServerName.text);
        }
        else if (status == 2)
        {
            ServerName.text = string.Format(Constant.Str_COLOR_S, ServerName.text);
        }
        else if(status == 3)
        {
            ServerName.text = string.Format(Constant.Str_COLOR_Prepare, ServerName.text);
        }
    }

    public UILabel ServerName
    {
        get
        {
            return serverName;
        }
        set
        {
            serverName = value;
        }
    }

    public void OnClick()
    {
        if (LuaInject.HasPatch("ServerItem", "OnClick"))
        {
            LuaInject.CallPatch("ServerItem", "OnClick", new object[] { this });
            return;
        }
        // The network call and the sound run first, and they run even when no handler is set.
        GONetworkManager.instance.ActiveGame(GameStateGroup.PreEnterGame, 14);
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        if (Event_ServerButtonOnClick != null)
        {
            Event_ServerButtonOnClick(this);
        }
    }
}
