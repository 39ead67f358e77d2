// Stand-in for Beebyte.Obfuscator's Skip attribute: marks a class that the build's renaming step leaves alone.
using System;

namespace Beebyte.Obfuscator
{
    [AttributeUsage(AttributeTargets.All)]
    public class SkipAttribute : Attribute { }
}
