/*
 * Declares the C# face of a Java callback interface, so that Java code in the bound library can
 * call into a managed object through these methods. Each member is a void notification that takes
 * a boxed Java Boolean, one string, three strings or nothing, and none returns a value to the Java
 * caller. The Register attributes tie each C# name to its Java method name and JNI signature. They
 * also name the handler getter the runtime uses to route a Java call here. The interface keeps no
 * state and sets no order between calls.
 */
using System;
using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners
{
	/// <summary>
	/// The empty second argument marks a type rather than a method. The third argument names the
	/// invoker type that the runtime wraps around a Java object that implements this interface but
	/// has no managed peer. Managed implementers should derive from Java.Lang.Object so that the
	/// IJavaObject and IJavaPeerable members come with a real Java handle.
	/// </summary>
	[Register ("com/paytm/pgsdk/easypay/listeners/AnalyticsListener", "", "Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker")]
	public interface IAnalyticsListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// This callback and the other Boolean ones use the boxed java.lang.Boolean type, so p0 is
		/// a reference that may arrive null; test it before reading BooleanValue(). Unlike its
		/// neighbours, the Java name starts with a capital letter, and it must stay exactly as
		/// registered for the Java call to resolve.
		/// </summary>
		[Register ("NBOtpSubmitted", "(Ljava/lang/Boolean;)V", "GetNBOtpSubmitted_Ljava_lang_Boolean_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void NBOtpSubmitted (Java.Lang.Boolean p0);

		[Register ("NbUrl", "(Ljava/lang/String;)V", "GetNbUrl_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void NbUrl (string p0);

		[Register ("assistAcsUrl", "(Ljava/lang/String;)V", "GetAssistAcsUrl_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void AssistAcsUrl (string p0);

		/// <summary>
		/// The three strings arrive in the Java parameter order p0, p1, p2. The signature carries
		/// no names, so position is the only thing that tells them apart.
		/// </summary>
		[Register ("assistMerchantDetails", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAssistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void AssistMerchantDetails (string p0, string p1, string p2);

		[Register ("cardIssuer", "(Ljava/lang/String;)V", "GetCardIssuer_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void CardIssuer (string p0);

		[Register ("cardType", "(Ljava/lang/String;)V", "GetCardType_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void CardType (string p0);

		[Register ("isAssitEnabled", "(Ljava/lang/Boolean;)V", "GetIsAssitEnabled_Ljava_lang_Boolean_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void IsAssitEnabled (Java.Lang.Boolean p0);

		[Register ("isNbOtpSelected", "(Ljava/lang/Boolean;)V", "GetIsNbOtpSelected_Ljava_lang_Boolean_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void IsNbOtpSelected (Java.Lang.Boolean p0);

		[Register ("isNetBanking", "(Ljava/lang/Boolean;)V", "GetIsNetBanking_Ljava_lang_Boolean_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void IsNetBanking (Java.Lang.Boolean p0);

		[Register ("isNetBankingInvoked", "(Ljava/lang/Boolean;)V", "GetIsNetBankingInvoked_Ljava_lang_Boolean_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void IsNetBankingInvoked (Java.Lang.Boolean p0);

		[Register ("isSmsPermission", "(Ljava/lang/Boolean;)V", "GetIsSmsPermission_Ljava_lang_Boolean_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void IsSmsPermission (Java.Lang.Boolean p0);

		[Register ("midInfo", "(Ljava/lang/String;)V", "GetMidInfo_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void MidInfo (string p0);

		/// <summary>
		/// The ()V signature means no arguments and no result, which is why the handler getter name
		/// in the connector has no parameter suffix.
		/// </summary>
		[Register ("onOpenPasswordHelper", "()V", "GetOnOpenPasswordHelperHandler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void OnOpenPasswordHelper ();

		[Register ("onOpenPaytmAssist", "(Ljava/lang/Boolean;)V", "GetOnOpenPaytmAssist_Ljava_lang_Boolean_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void OnOpenPaytmAssist (Java.Lang.Boolean p0);

		[Register ("onOpenPaytmAssistURL", "(Ljava/lang/Boolean;)V", "GetOnOpenPaytmAssistURL_Ljava_lang_Boolean_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void OnOpenPaytmAssistURL (Java.Lang.Boolean p0);

		[Register ("onOpenProceedHelper", "()V", "GetOnOpenProceedHelperHandler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void OnOpenProceedHelper ();

		[Register ("onOpenRadioHelper", "()V", "GetOnOpenRadioHelperHandler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void OnOpenRadioHelper ();

		[Register ("onPasswordHelperURL", "(Ljava/lang/String;)V", "GetOnPasswordHelperURL_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void OnPasswordHelperURL (string p0);

		[Register ("onProceedHelperURL", "(Ljava/lang/String;)V", "GetOnProceedHelperURL_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void OnProceedHelperURL (string p0);

		[Register ("onReadOTPByPaytmAssist", "(Ljava/lang/String;)V", "GetOnReadOTPByPaytmAssist_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void OnReadOTPByPaytmAssist (string p0);

		[Register ("onSubmitOtpPaytmAssist", "(Ljava/lang/String;)V", "GetOnSubmitOtpPaytmAssist_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void OnSubmitOtpPaytmAssist (string p0);

		[Register ("smsSenderName", "(Ljava/lang/String;)V", "GetSmsSenderName_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListenerInvoker, PaytmBinding")]
		void SmsSenderName (string p0);

	}
}
