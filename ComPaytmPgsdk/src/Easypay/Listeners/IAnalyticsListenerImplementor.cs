/*
 * Bridges a Java listener interface to C# handler fields. The constructor creates a Java peer
 * object, and each Java callback lands in a method that forwards its arguments to exactly one
 * handler field. Every forwarding method copies its field into a local and skips the call when
 * that local is null. Otherwise it invokes the handler with the stored sender and a new EventArgs
 * object wrapping the raw parameters. __IsEmpty reports whether no handler is attached at all.
 */
using System;
using Android.Runtime;

namespace Com.Paytm.Pgsdk.Easypay.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='AnalyticsListener']"
	[global::Android.Runtime.Register ("mono/com/paytm/pgsdk/easypay/listeners/AnalyticsListenerImplementor")]
	internal sealed class IAnalyticsListenerImplementor : global::Java.Lang.Object, IAnalyticsListener
	{
		/// <summary>
		/// Passed as the sender argument to every handler; it is set once in the constructor and
		/// never changed afterwards.
		/// </summary>
		object sender;

		/// <summary>
		/// Starts creating the Java instance through its no-argument constructor, as the "()V"
		/// signature says, and takes ownership of the local reference that comes back.
		/// </summary>
		public IAnalyticsListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/paytm/pgsdk/easypay/listeners/AnalyticsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the two-step creation begun in the base call; sender is stored only after
			// the Java peer exists.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		/// <summary>
		/// Each public handler field pairs with the method below it; a null field makes that
		/// callback a silent no-op, and assigning null detaches the handler.
		/// </summary>
		public EventHandler<NBOtpSubmittedEventArgs> NBOtpSubmittedHandler;
		
		/// <summary>
		/// The Java.Lang.Boolean is wrapped as it arrives, so a null reference reaches the handler
		/// unchanged.
		/// </summary>
		public void NBOtpSubmitted (global::Java.Lang.Boolean p0)
		{
			// Reading the field once into a local means a concurrent reset to null between the
			// check and the call cannot throw NullReferenceException; every method below repeats
			// this pattern.
			var __h = NBOtpSubmittedHandler;
			if (__h != null)
				__h (sender, new NBOtpSubmittedEventArgs (p0));
		}
		
		public EventHandler<NbUrlEventArgs> NbUrlHandler;
		
		public void NbUrl (string p0)
		{
			var __h = NbUrlHandler;
			if (__h != null)
				__h (sender, new NbUrlEventArgs (p0));
		}
		
		public EventHandler<AssistAcsUrlEventArgs> AssistAcsUrlHandler;
		
		public void AssistAcsUrl (string p0)
		{
			var __h = AssistAcsUrlHandler;
			if (__h != null)
				__h (sender, new AssistAcsUrlEventArgs (p0));
		}

		public EventHandler<AssistMerchantDetailsEventArgs> AssistMerchantDetailsHandler;

		/// <summary>
		/// Argument order is kept: p0, p1 and p2 become P0, P1 and P2 of the event arguments.
		/// </summary>
		public void AssistMerchantDetails (string p0, string p1, string p2)
		{
			var __h = AssistMerchantDetailsHandler;
			if (__h != null)
				__h (sender, new AssistMerchantDetailsEventArgs (p0, p1, p2));
		}

		public EventHandler<CardIssuerEventArgs> CardIssuerHandler;
		
		public void CardIssuer (string p0)
		{
			var __h = CardIssuerHandler;
			if (__h != null)
				__h (sender, new CardIssuerEventArgs (p0));
		}
		
		public EventHandler<CardTypeEventArgs> CardTypeHandler;
		
		public void CardType (string p0)
		{
			var __h = CardTypeHandler;
			if (__h != null)
				__h (sender, new CardTypeEventArgs (p0));
		}
		
		public EventHandler<IsAssitEnabledEventArgs> IsAssitEnabledHandler;
		
		public void IsAssitEnabled (global::Java.Lang.Boolean p0)
		{
			var __h = IsAssitEnabledHandler;
			if (__h != null)
				__h (sender, new IsAssitEnabledEventArgs (p0));
		}
		
		public EventHandler<IsNbOtpSelectedEventArgs> IsNbOtpSelectedHandler;
		
		public void IsNbOtpSelected (global::Java.Lang.Boolean p0)
		{
			var __h = IsNbOtpSelectedHandler;
			if (__h != null)
				__h (sender, new IsNbOtpSelectedEventArgs (p0));
		}
		
		public EventHandler<IsNetBankingEventArgs> IsNetBankingHandler;
		
		public void IsNetBanking (global::Java.Lang.Boolean p0)
		{
			var __h = IsNetBankingHandler;
			if (__h != null)
				__h (sender, new IsNetBankingEventArgs (p0));
		}
		
		public EventHandler<IsNetBankingInvokedEventArgs> IsNetBankingInvokedHandler;
		
		public void IsNetBankingInvoked (global::Java.Lang.Boolean p0)
		{
			var __h = IsNetBankingInvokedHandler;
			if (__h != null)
				__h (sender, new IsNetBankingInvokedEventArgs (p0));
		}
		
		public EventHandler<IsSmsPermissionEventArgs> IsSmsPermissionHandler;
		
		public void IsSmsPermission (global::Java.Lang.Boolean p0)
		{
			var __h = IsSmsPermissionHandler;
			if (__h != null)
				__h (sender, new IsSmsPermissionEventArgs (p0));
		}
		
		public EventHandler<MidInfoEventArgs> MidInfoHandler;
		
		public void MidInfo (string p0)
		{
			var __h = MidInfoHandler;
			if (__h != null)
				__h (sender, new MidInfoEventArgs (p0));
		}
		
		/// <summary>
		/// Uses the non-generic EventHandler because the Java callback has no parameters, so the
		/// method passes a fresh empty EventArgs.
		/// </summary>
		public EventHandler OnOpenPasswordHelperHandler;
		
		public void OnOpenPasswordHelper ()
		{
			var __h = OnOpenPasswordHelperHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		public EventHandler<OpenPaytmAssistEventArgs> OnOpenPaytmAssistHandler;
		
		public void OnOpenPaytmAssist (global::Java.Lang.Boolean p0)
		{
			var __h = OnOpenPaytmAssistHandler;
			if (__h != null)
				__h (sender, new OpenPaytmAssistEventArgs (p0));
		}
		
		public EventHandler<OpenPaytmAssistURLEventArgs> OnOpenPaytmAssistURLHandler;
		
		public void OnOpenPaytmAssistURL (global::Java.Lang.Boolean p0)
		{
			var __h = OnOpenPaytmAssistURLHandler;
			if (__h != null)
				__h (sender, new OpenPaytmAssistURLEventArgs (p0));
		}
		
		public EventHandler OnOpenProceedHelperHandler;
		
		public void OnOpenProceedHelper ()
		{
			var __h = OnOpenProceedHelperHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		public EventHandler OnOpenRadioHelperHandler;
		
		public void OnOpenRadioHelper ()
		{
			var __h = OnOpenRadioHelperHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		
		public EventHandler<PasswordHelperURLEventArgs> OnPasswordHelperURLHandler;
		
		public void OnPasswordHelperURL (string p0)
		{
			var __h = OnPasswordHelperURLHandler;
			if (__h != null)
				__h (sender, new PasswordHelperURLEventArgs (p0));
		}
		
		public EventHandler<ProceedHelperURLEventArgs> OnProceedHelperURLHandler;
		
		public void OnProceedHelperURL (string p0)
		{
			var __h = OnProceedHelperURLHandler;
			if (__h != null)
				__h (sender, new ProceedHelperURLEventArgs (p0));
		}
		
		public EventHandler<ReadOTPByPaytmAssistEventArgs> OnReadOTPByPaytmAssistHandler;
		
		public void OnReadOTPByPaytmAssist (string p0)
		{
			var __h = OnReadOTPByPaytmAssistHandler;
			if (__h != null)
				__h (sender, new ReadOTPByPaytmAssistEventArgs (p0));
		}
		
		public EventHandler<SubmitOtpPaytmAssistEventArgs> OnSubmitOtpPaytmAssistHandler;
		
		public void OnSubmitOtpPaytmAssist (string p0)
		{
			var __h = OnSubmitOtpPaytmAssistHandler;
			if (__h != null)
				__h (sender, new SubmitOtpPaytmAssistEventArgs (p0));
		}
		
		public EventHandler<SmsSenderNameEventArgs> SmsSenderNameHandler;
		
		public void SmsSenderName (string p0)
		{
			var __h = SmsSenderNameHandler;
			if (__h != null)
				__h (sender, new SmsSenderNameEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all 22 handler fields are null, as right after construction;
		/// attaching any single one, such as CardTypeHandler, makes it false. A handler field added
		/// to this class must also be added here, or the object can be reported empty while a
		/// handler is still attached.
		/// </summary>
		internal static bool __IsEmpty (IAnalyticsListenerImplementor value)
		{
			return value.NBOtpSubmittedHandler == null &&
				value.NbUrlHandler == null &&
				value.AssistAcsUrlHandler == null &&
				value.AssistMerchantDetailsHandler == null &&
				value.CardIssuerHandler == null &&
				value.CardTypeHandler == null &&
				value.IsAssitEnabledHandler == null &&
				value.IsNbOtpSelectedHandler == null &&
				value.IsNetBankingHandler == null &&
				value.IsNetBankingInvokedHandler == null &&
				value.IsSmsPermissionHandler == null &&
				value.MidInfoHandler == null &&
				value.OnOpenPasswordHelperHandler == null &&
				value.OnOpenPaytmAssistHandler == null &&
				value.OnOpenPaytmAssistURLHandler == null &&
				value.OnOpenProceedHelperHandler == null &&
				value.OnOpenRadioHelperHandler == null &&
				value.OnPasswordHelperURLHandler == null &&
				value.OnProceedHelperURLHandler == null &&
				value.OnReadOTPByPaytmAssistHandler == null &&
				value.OnSubmitOtpPaytmAssistHandler == null &&
				value.SmsSenderNameHandler == null;
		}
	}
}
