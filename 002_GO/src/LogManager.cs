/*
 * Writes the game's trace lines to the engine log.
 */
using UnityEngine;

public class LogManager
{
    public static void Log(string message)
    {
        Debug.Log(message);
    }
}
