/*
 * Binds a one-method Java callback interface: Java code passes a single string, which may be null,
 * to JsonDownloadCallBack on a managed implementer and gets no value back.
 */
using System;
using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners
{
	[Register ("com/paytm/pgsdk/easypay/listeners/EasyPayCallBacks", "", "Com.Paytm.Pgsdk.Easypay.Listeners.IEasyPayCallBacksInvoker")]
	public interface IEasyPayCallBacks : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		[Register ("jsonDownloadCallBack", "(Ljava/lang/String;)V", "GetJsonDownloadCallBack_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IEasyPayCallBacksInvoker, PaytmBinding")]
		void JsonDownloadCallBack (string p0);

	}
}
