// Stand-in for Mono.Android's Android.Runtime.IntDefAttribute: names the constants an int parameter
// of a generated binding takes.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue)]
    public sealed class IntDefAttribute : Attribute
    {
        public bool Flag { get; set; }

        public string Type { get; set; }

        public string[] Fields { get; set; }
    }
}
