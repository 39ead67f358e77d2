// Stands in for the binding generator's marker attributes the game puts on its code (no effect at run time).
using System;

public sealed class NoToLuaAttribute : Attribute { }

public sealed class LuaInjectorAttribute : Attribute { }

public sealed class LuaInjectorIgnoreAttribute : Attribute { }
