// Stand-in for Java.Lang.Object of Mono.Android: the managed peer of a Java object.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable
    {
        public Object()
        {
        }

        public virtual void Dispose()
        {
        }
    }
}
