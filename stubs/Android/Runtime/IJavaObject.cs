// Stand-in for Android.Runtime of Mono.Android.
using System;

namespace Android.Runtime
{
    public partial interface IJavaObject : IDisposable
    {
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }
}
