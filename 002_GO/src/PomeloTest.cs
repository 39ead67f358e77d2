/*
 * Unity component that tests the client once on Start. It creates an AdvancedPomeloClient for a
 * fixed host and port, logs each network state change, and connects with no user data. After the
 * handshake callback it sends one request and logs the response's code, msg and reward fields.
 * OnDestroy disconnects and releases the client.
 */
using UnityEngine;
using Pomelo.DotNetClient;
using SimpleJson;

public class PomeloTest : MonoBehaviour
{
    private AdvancedPomeloClient client;

    void Start()
    { 
        string host = "game-server.example";

        int port = 4210;

        Debug.Log("Start");

        // Unable-to-connect messages are logged with a "u" prefix and lost-connection messages
        // with an "l" prefix.
        client = new AdvancedPomeloClient(host, port, msg => { Debug.Log("u" + msg); }, msg=> { Debug.Log("l" + msg); });

        client.NetWorkStateChangedEvent += (state) =>
        {
            Debug.Log(state.ToString());
        };

        Debug.Log("Connect");
        bool b = client.connect(null, connResponse =>
        {
            Debug.Log("Request");

            JsonObject param = new JsonObject();
            param["isNoCheckRoute"] = 1;

            client.request("connector.entryHandler.testProtoBuf",
                       param, (JsonObject response) =>
                       {
                           Debug.Log(response.ToString());
                           Debug.Log(response["code"].ToString());
                           Debug.Log(response["msg"].ToString());

                           // reward must be a JsonObject and its type a JsonArray; otherwise the
                           // as casts yield null and the following ToString calls throw.
                           JsonObject p = response["reward"] as JsonObject;
                           Debug.Log(p.ToString());
                           Debug.Log(p["type"].ToString());

                           Debug.Log("======");
                           JsonArray array = p["type"] as JsonArray;
                           Debug.Log(array.ToString());

                           foreach (var num in array)
                           {
                               Debug.Log(num.ToString());
                           }

                       });
        });
    }

    void Update()
    {
    
    }

    void OnDestroy()
    {
        if (client != null)
        {
            client.disconnect();
            // Clearing the field makes a second OnDestroy skip the disconnect.
            client = null;
        }
    }


}
