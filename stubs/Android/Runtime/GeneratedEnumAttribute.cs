// Stand-in for Android.Runtime.GeneratedEnumAttribute of Mono.Android: marks an enum parameter bound from a Java int.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public partial class GeneratedEnumAttribute : Attribute
    {
    }
}
