/*
 * Declares the managed side of the Java callback interface PaytmWebView$WbCListeners. Its single
 * method, onPageLoaded, takes one nullable string. IWbCListenersInvoker implements it for objects
 * created in Java.
 */
using System;
using Android.Runtime;

namespace Com.Paytm.Pgsdk
{
    public partial class PaytmWebView
    {
        [Register ("com/paytm/pgsdk/PaytmWebView$WbCListeners", "", "Com.Paytm.Pgsdk.PaytmWebView/IWbCListenersInvoker")]
        public interface IWbCListeners : IJavaObject
        {

            [Register ("onPageLoaded", "(Ljava/lang/String;)V", "GetOnPageLoaded_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.PaytmWebView/IWbCListenersInvoker, PaytmBinding")]
            void OnPageLoaded (string? p0);
        }
    }
}
