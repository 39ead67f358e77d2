/*
 * Global on/off switches; they are plain static fields, so code can change them at runtime.
 */
using UnityEngine;

public class PreCompile
{
    public static bool EnableDebugWindow=true;
    public static bool EnableFPS = false;
    public static bool SkipPurchase=false;
    public static bool SkipTutorial = false;
}
