/*
 * Binds a Java listener through which Java code forwards three WebView events (page start, page
 * finish and SSL error) to a managed object. Each call passes the WebView involved as its first
 * argument. The interface keeps no state and sets no order between calls.
 */
using System;
using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners
{
	[Register ("com/paytm/pgsdk/easypay/listeners/WebClientListener", "", "Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListenerInvoker")]
	public interface IWebClientListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		[Register ("OnWcPageFinish", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnWcPageFinish_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListenerInvoker, PaytmBinding")]
		void OnWcPageFinish (Android.Webkit.WebView p0, string p1);

		[Register ("OnWcPageStart", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnWcPageStart_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListenerInvoker, PaytmBinding")]
		void OnWcPageStart (Android.Webkit.WebView p0, string p1, Android.Graphics.Bitmap p2);

		/// <summary>
		/// p2 describes the certificate problem, and p1 is an Android SslErrorHandler whose Proceed
		/// or Cancel methods decide whether that load continues.
		/// </summary>
		[Register ("OnWcSslError", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", "GetOnWcSslError_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IWebClientListenerInvoker, PaytmBinding")]
		void OnWcSslError (Android.Webkit.WebView p0, Android.Webkit.SslErrorHandler p1, Android.Net.Http.SslError p2);

	}
}
