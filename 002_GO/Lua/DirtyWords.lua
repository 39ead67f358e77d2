-- The words that a name the player types may not hold (GameSystemLua.CheckDirtyWords), lower case.
return {
    "fuck",
    "shit",
    "bitch",
    "bastard",
    "asshole",
    "傻逼",
    "他妈的",
    "操你",
}
