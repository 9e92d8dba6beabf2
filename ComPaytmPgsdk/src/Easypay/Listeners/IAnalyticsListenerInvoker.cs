/*
 * Wraps a Java object that implements the analytics listener interface so C# code can call it, and
 * lets Java invoke a managed implementation. Calls from C# go through the public methods. Each one
 * looks up its Java method ID once against class_ref, marshals the arguments, calls the Java
 * method and frees any local references it created. Calls from Java arrive at the static n_
 * methods, which resolve the managed listener and its arguments from raw JNI pointers and call the
 * matching interface method. The constructor must validate the handle and pin class_ref before any
 * call, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Com.Paytm.Pgsdk.Easypay.Listeners;
using Java.Lang;

namespace Com.Paytm.Pgsdk.Easypay.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk.easypay.listeners']/interface[@name='AnalyticsListener']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/listeners/AnalyticsListener", DoNotGenerateAcw=true)]
	internal class IAnalyticsListenerInvoker : global::Java.Lang.Object, IAnalyticsListener {

		/// <summary>
		/// Peer-member table built once for the whole type, keyed by the Java interface name and
		/// this wrapper type. It is shared by every instance, and java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/listeners/AnalyticsListener", typeof (IAnalyticsListenerInvoker));

		/// <summary>
		/// JNI class reference for the interface itself, not the wrapped object's concrete class.
		/// Validate uses it for the instance-of test, so it must stay the interface class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the shared table, so member lookups for any instance go through the
		/// same cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete runtime class, which the constructor obtained. It
		/// does not report the interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered in the peer table, which is this wrapper type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. Every
		/// cached method ID below is resolved against it. It is zero only after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument. A handle whose object is not an
		/// instance of the interface throws InvalidCastException before the base class takes the
		/// handle under the given ownership.
		/// </summary>
		public IAnalyticsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame. Promoting it to a global reference makes later calls from other frames or
			// threads valid. Deleting the local copy straight away keeps the frame's
			// local-reference table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache shared by all instances. It is null until the handler getter first
		/// runs.
		/// </summary>
		static Delegate? cb_NBOtpSubmitted_Ljava_lang_Boolean_;

		/// <summary>
		/// Builds the delegate on first request by wrapping n_NBOtpSubmitted_Ljava_lang_Boolean_
		/// with JNINativeWrapper.CreateDelegate. Later requests return that same object. The Action
		/// shape (env, this, argument) must match the Java signature's single object parameter.
		/// </summary>
		private static Delegate GetNBOtpSubmitted_Ljava_lang_Boolean_Handler ()
		{
			if (cb_NBOtpSubmitted_Ljava_lang_Boolean_ == null)
				cb_NBOtpSubmitted_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NBOtpSubmitted_Ljava_lang_Boolean_);
			return cb_NBOtpSubmitted_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Entry point for a call coming from Java. It receives the JNI environment, the Java
		/// receiver and the argument as raw pointers, and does no work of its own beyond unwrapping
		/// them and calling the managed implementation.
		/// </summary>
		static void n_NBOtpSubmitted_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the pointers belong to the calling Java frame. The managed
			// peer must not take ownership of, or delete, the caller's references.
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument stays a Java.Lang.Boolean object rather than a C# bool, so the boxed
			// Java value reaches the managed method unconverted.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NBOtpSubmitted (p0);
		}

		/// <summary>
		/// Per-instance method ID cache. Zero means the lookup has not happened yet, so the first
		/// call pays for GetMethodID and later calls reuse the ID.
		/// </summary>
		IntPtr id_NBOtpSubmitted_Ljava_lang_Boolean_;
		/// <summary>
		/// Forwards to the Java method with signature (Ljava/lang/Boolean;)V on the wrapped object.
		/// </summary>
		public unsafe void NBOtpSubmitted (global::Java.Lang.Boolean p0)
		{
			// The lookup uses class_ref, so the constructor must have run and Dispose must not
			// have run yet.
			if (id_NBOtpSubmitted_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_NBOtpSubmitted_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "NBOtpSubmitted", "(Ljava/lang/Boolean;)V");
			// One stack-allocated JNI argument slot. It lives only until this method returns,
			// which covers the synchronous call below.
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes IntPtr.Zero, which Java sees as null. Otherwise the
			// argument's existing handle is passed directly. No new reference is created, so
			// nothing needs deleting afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invokes the method on Handle, the wrapped Java object, with the cached ID and the
			// single argument.
			JNIEnv.CallVoidMethod (Handle, id_NBOtpSubmitted_Ljava_lang_Boolean_, __args);
		}

		/// <summary>
		/// Delegate cache for the string-taking NbUrl callback. It starts null and is filled on the
		/// first handler request.
		/// </summary>
		static Delegate? cb_NbUrl_Ljava_lang_String_;

		private static Delegate GetNbUrl_Ljava_lang_String_Handler ()
		{
			if (cb_NbUrl_Ljava_lang_String_ == null)
				cb_NbUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NbUrl_Ljava_lang_String_);
			return cb_NbUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives a Java string pointer from the caller and converts it to a managed string
		/// before dispatching.
		/// </summary>
		static void n_NbUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a new managed string. The managed
			// implementation therefore never holds the caller's reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NbUrl (p0);
		}

		IntPtr id_NbUrl_Ljava_lang_String_;
		/// <summary>
		/// The Java name string passed to GetMethodID must match the Java method exactly, including
		/// case. Here it keeps the capital N of the C# name.
		/// </summary>
		public unsafe void NbUrl (string p0)
		{
			if (id_NbUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_NbUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "NbUrl", "(Ljava/lang/String;)V");
			// NewString creates a new local Java string that this method owns. That ownership is
			// why the reference is deleted after the call, unlike the Boolean-taking methods,
			// which pass an existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_NbUrl_Ljava_lang_String_, __args);
			// The deletion has to come after CallVoidMethod, because the Java side reads the
			// string during the call. Skipping it would leak one local reference per call while
			// the native frame stays open.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_assistAcsUrl_Ljava_lang_String_;

		/// <summary>
		/// Same lazy-cache pattern. The delegate it returns wraps
		/// n_AssistAcsUrl_Ljava_lang_String_.
		/// </summary>
		private static Delegate GetAssistAcsUrl_Ljava_lang_String_Handler ()
		{
			if (cb_assistAcsUrl_Ljava_lang_String_ == null)
				cb_assistAcsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AssistAcsUrl_Ljava_lang_String_);
			return cb_assistAcsUrl_Ljava_lang_String_;
		}

		static void n_AssistAcsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AssistAcsUrl (p0);
		}

		IntPtr id_assistAcsUrl_Ljava_lang_String_;
		/// <summary>
		/// The Java method name here starts lowercase ("assistAcsUrl") while the C# name is
		/// capitalised. The literal, not the C# name, is what GetMethodID matches.
		/// </summary>
		public unsafe void AssistAcsUrl (string p0)
		{
			if (id_assistAcsUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_assistAcsUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "assistAcsUrl", "(Ljava/lang/String;)V");
			// Local Java string created for the single argument and released on the last line,
			// after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_assistAcsUrl_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// The delegate shape has five pointers: env, receiver and three string arguments, matching
		/// the three-parameter Java signature.
		/// </summary>
		private static Delegate GetAssistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AssistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AssistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The three Java strings are converted in parameter order, so p0, p1 and p2 reach
			// AssistMerchantDetails in the same positions Java passed them.
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AssistMerchantDetails (p0, p1, p2);
		}

		IntPtr id_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Arguments map to the Java parameters by position. Swapping p0, p1 or p2 at the call site
		/// changes which Java parameter receives which value, because the types are identical and
		/// nothing checks.
		/// </summary>
		public unsafe void AssistMerchantDetails (string p0, string p1, string p2)
		{
			if (id_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "assistMerchantDetails", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Three separate local references are created, one per argument, and all three stay
			// alive until after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The slot count must equal the number of parameters in the signature string, which is
			// three here. The indices 0 to 2 below fill them in the same order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Each of the three local strings is released after the Java call. Dropping any one of
			// these deletes leaks that argument's reference.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate cache for the card-issuer callback, following the same null-then-cached pattern
		/// as the others.
		/// </summary>
		static Delegate? cb_cardIssuer_Ljava_lang_String_;

		private static Delegate GetCardIssuer_Ljava_lang_String_Handler ()
		{
			if (cb_cardIssuer_Ljava_lang_String_ == null)
				cb_cardIssuer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CardIssuer_Ljava_lang_String_);
			return cb_cardIssuer_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for a single string argument, converted to a managed string before
		/// the interface method runs.
		/// </summary>
		static void n_CardIssuer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardIssuer (p0);
		}

		IntPtr id_cardIssuer_Ljava_lang_String_;
		/// <summary>
		/// The method name "cardIssuer" is looked up in lowercase to match the Java declaration.
		/// </summary>
		public unsafe void CardIssuer (string p0)
		{
			if (id_cardIssuer_Ljava_lang_String_ == IntPtr.Zero)
				id_cardIssuer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cardIssuer", "(Ljava/lang/String;)V");
			// The string is marshalled into a new local reference, passed, and then deleted once
			// the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_cardIssuer_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_cardType_Ljava_lang_String_;

		/// <summary>
		/// Returns the cached wrapper around n_CardType_Ljava_lang_String_, creating it only on
		/// first use.
		/// </summary>
		private static Delegate GetCardType_Ljava_lang_String_Handler ()
		{
			if (cb_cardType_Ljava_lang_String_ == null)
				cb_cardType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CardType_Ljava_lang_String_);
			return cb_cardType_Ljava_lang_String_;
		}

		static void n_CardType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardType (p0);
		}

		IntPtr id_cardType_Ljava_lang_String_;
		/// <summary>
		/// Same single-string marshalling as CardIssuer, aimed at the Java method "cardType".
		/// </summary>
		public unsafe void CardType (string p0)
		{
			if (id_cardType_Ljava_lang_String_ == IntPtr.Zero)
				id_cardType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cardType", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_cardType_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_isAssitEnabled_Ljava_lang_Boolean_;

		/// <summary>
		/// Delegate cache for the isAssitEnabled callback. The name is used exactly as the Java
		/// interface spells it.
		/// </summary>
		private static Delegate GetIsAssitEnabled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isAssitEnabled_Ljava_lang_Boolean_ == null)
				cb_isAssitEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsAssitEnabled_Ljava_lang_Boolean_);
			return cb_isAssitEnabled_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The Boolean argument is wrapped as a Java.Lang.Boolean peer, without ownership, before
		/// the managed method is called.
		/// </summary>
		static void n_IsAssitEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsAssitEnabled (p0);
		}

		IntPtr id_isAssitEnabled_Ljava_lang_Boolean_;
		/// <summary>
		/// The literal "isAssitEnabled" must match the Java method name character for character, or
		/// GetMethodID will not find the method.
		/// </summary>
		public unsafe void IsAssitEnabled (global::Java.Lang.Boolean p0)
		{
			if (id_isAssitEnabled_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_isAssitEnabled_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "isAssitEnabled", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			// Null passes as Java null. A non-null value reuses its existing handle, so no
			// reference cleanup follows the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_isAssitEnabled_Ljava_lang_Boolean_, __args);
		}

		static Delegate? cb_isNbOtpSelected_Ljava_lang_Boolean_;

		/// <summary>
		/// Lazily builds and caches the delegate for the isNbOtpSelected callback.
		/// </summary>
		private static Delegate GetIsNbOtpSelected_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isNbOtpSelected_Ljava_lang_Boolean_ == null)
				cb_isNbOtpSelected_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsNbOtpSelected_Ljava_lang_Boolean_);
			return cb_isNbOtpSelected_Ljava_lang_Boolean_;
		}

		static void n_IsNbOtpSelected_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsNbOtpSelected (p0);
		}

		IntPtr id_isNbOtpSelected_Ljava_lang_Boolean_;
		/// <summary>
		/// Forwards a nullable Java Boolean to "isNbOtpSelected" using the same marshalling as the
		/// other Boolean-taking methods.
		/// </summary>
		public unsafe void IsNbOtpSelected (global::Java.Lang.Boolean p0)
		{
			if (id_isNbOtpSelected_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_isNbOtpSelected_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "isNbOtpSelected", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_isNbOtpSelected_Ljava_lang_Boolean_, __args);
		}

		static Delegate? cb_isNetBanking_Ljava_lang_Boolean_;

		/// <summary>
		/// Delegate cache for isNetBanking. The shape is env, receiver and one object argument.
		/// </summary>
		private static Delegate GetIsNetBanking_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isNetBanking_Ljava_lang_Boolean_ == null)
				cb_isNetBanking_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsNetBanking_Ljava_lang_Boolean_);
			return cb_isNetBanking_Ljava_lang_Boolean_;
		}

		static void n_IsNetBanking_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsNetBanking (p0);
		}

		IntPtr id_isNetBanking_Ljava_lang_Boolean_;
		/// <summary>
		/// Forwards the Boolean to the Java "isNetBanking" method. The method ID is resolved on the
		/// first call and kept for the instance's lifetime.
		/// </summary>
		public unsafe void IsNetBanking (global::Java.Lang.Boolean p0)
		{
			if (id_isNetBanking_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_isNetBanking_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "isNetBanking", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_isNetBanking_Ljava_lang_Boolean_, __args);
		}

		static Delegate? cb_isNetBankingInvoked_Ljava_lang_Boolean_;

		/// <summary>
		/// Cached delegate wrapping n_IsNetBankingInvoked_Ljava_lang_Boolean_. It is created once
		/// and shared by all instances.
		/// </summary>
		private static Delegate GetIsNetBankingInvoked_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isNetBankingInvoked_Ljava_lang_Boolean_ == null)
				cb_isNetBankingInvoked_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsNetBankingInvoked_Ljava_lang_Boolean_);
			return cb_isNetBankingInvoked_Ljava_lang_Boolean_;
		}

		static void n_IsNetBankingInvoked_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsNetBankingInvoked (p0);
		}

		IntPtr id_isNetBankingInvoked_Ljava_lang_Boolean_;
		/// <summary>
		/// Same Boolean marshalling, aimed at "isNetBankingInvoked". It is a separate Java method
		/// from "isNetBanking" and has its own cached ID.
		/// </summary>
		public unsafe void IsNetBankingInvoked (global::Java.Lang.Boolean p0)
		{
			if (id_isNetBankingInvoked_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_isNetBankingInvoked_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "isNetBankingInvoked", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_isNetBankingInvoked_Ljava_lang_Boolean_, __args);
		}

		static Delegate? cb_isSmsPermission_Ljava_lang_Boolean_;

		/// <summary>
		/// Delegate cache for the isSmsPermission callback.
		/// </summary>
		private static Delegate GetIsSmsPermission_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isSmsPermission_Ljava_lang_Boolean_ == null)
				cb_isSmsPermission_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsSmsPermission_Ljava_lang_Boolean_);
			return cb_isSmsPermission_Ljava_lang_Boolean_;
		}

		static void n_IsSmsPermission_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IsSmsPermission (p0);
		}

		IntPtr id_isSmsPermission_Ljava_lang_Boolean_;
		/// <summary>
		/// Passes the Boolean's handle, or null, to the Java "isSmsPermission" method.
		/// </summary>
		public unsafe void IsSmsPermission (global::Java.Lang.Boolean p0)
		{
			if (id_isSmsPermission_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_isSmsPermission_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "isSmsPermission", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_isSmsPermission_Ljava_lang_Boolean_, __args);
		}

		static Delegate? cb_midInfo_Ljava_lang_String_;

		/// <summary>
		/// Lazily creates the delegate for the midInfo callback and returns the cached one
		/// afterwards.
		/// </summary>
		private static Delegate GetMidInfo_Ljava_lang_String_Handler ()
		{
			if (cb_midInfo_Ljava_lang_String_ == null)
				cb_midInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MidInfo_Ljava_lang_String_);
			return cb_midInfo_Ljava_lang_String_;
		}

		static void n_MidInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MidInfo (p0);
		}

		IntPtr id_midInfo_Ljava_lang_String_;
		/// <summary>
		/// The string argument goes to the Java "midInfo" method. The local reference made for it
		/// is released after the call.
		/// </summary>
		public unsafe void MidInfo (string p0)
		{
			if (id_midInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_midInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "midInfo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_midInfo_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onOpenPasswordHelper;

		/// <summary>
		/// This callback has no parameters, so the delegate shape is only env and receiver.
		/// </summary>
		private static Delegate GetOnOpenPasswordHelperHandler ()
		{
			if (cb_onOpenPasswordHelper == null)
				cb_onOpenPasswordHelper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpenPasswordHelper);
			return cb_onOpenPasswordHelper;
		}

		/// <summary>
		/// A parameterless call from Java, where only the receiver needs resolving.
		/// </summary>
		static void n_OnOpenPasswordHelper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOpenPasswordHelper ();
		}

		IntPtr id_onOpenPasswordHelper;
		/// <summary>
		/// With no arguments there is no argument array and no reference cleanup, only the lazy ID
		/// lookup and the call.
		/// </summary>
		public unsafe void OnOpenPasswordHelper ()
		{
			if (id_onOpenPasswordHelper == IntPtr.Zero)
				id_onOpenPasswordHelper = JNIEnv.GetMethodID (class_ref, "onOpenPasswordHelper", "()V");
			// This CallVoidMethod overload takes no argument pointer, matching the "()V"
			// signature.
			JNIEnv.CallVoidMethod (Handle, id_onOpenPasswordHelper);
		}

		static Delegate? cb_onOpenPaytmAssist_Ljava_lang_Boolean_;

		/// <summary>
		/// Delegate cache for onOpenPaytmAssist, which carries one Boolean argument.
		/// </summary>
		private static Delegate GetOnOpenPaytmAssist_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onOpenPaytmAssist_Ljava_lang_Boolean_ == null)
				cb_onOpenPaytmAssist_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOpenPaytmAssist_Ljava_lang_Boolean_);
			return cb_onOpenPaytmAssist_Ljava_lang_Boolean_;
		}

		static void n_OnOpenPaytmAssist_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOpenPaytmAssist (p0);
		}

		IntPtr id_onOpenPaytmAssist_Ljava_lang_Boolean_;
		/// <summary>
		/// Forwards a nullable Boolean to "onOpenPaytmAssist". Null is passed through as Java null
		/// rather than rejected.
		/// </summary>
		public unsafe void OnOpenPaytmAssist (global::Java.Lang.Boolean p0)
		{
			if (id_onOpenPaytmAssist_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_onOpenPaytmAssist_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "onOpenPaytmAssist", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onOpenPaytmAssist_Ljava_lang_Boolean_, __args);
		}

		static Delegate? cb_onOpenPaytmAssistURL_Ljava_lang_Boolean_;

		/// <summary>
		/// Cached delegate for onOpenPaytmAssistURL. It is separate from onOpenPaytmAssist even
		/// though both take a Boolean.
		/// </summary>
		private static Delegate GetOnOpenPaytmAssistURL_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onOpenPaytmAssistURL_Ljava_lang_Boolean_ == null)
				cb_onOpenPaytmAssistURL_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOpenPaytmAssistURL_Ljava_lang_Boolean_);
			return cb_onOpenPaytmAssistURL_Ljava_lang_Boolean_;
		}

		static void n_OnOpenPaytmAssistURL_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOpenPaytmAssistURL (p0);
		}

		IntPtr id_onOpenPaytmAssistURL_Ljava_lang_Boolean_;
		/// <summary>
		/// Note the capitalised "URL" suffix in the Java name literal, which must match the Java
		/// declaration for the lookup to succeed.
		/// </summary>
		public unsafe void OnOpenPaytmAssistURL (global::Java.Lang.Boolean p0)
		{
			if (id_onOpenPaytmAssistURL_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_onOpenPaytmAssistURL_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "onOpenPaytmAssistURL", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onOpenPaytmAssistURL_Ljava_lang_Boolean_, __args);
		}

		static Delegate? cb_onOpenProceedHelper;

		/// <summary>
		/// Delegate cache for the parameterless onOpenProceedHelper callback.
		/// </summary>
		private static Delegate GetOnOpenProceedHelperHandler ()
		{
			if (cb_onOpenProceedHelper == null)
				cb_onOpenProceedHelper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpenProceedHelper);
			return cb_onOpenProceedHelper;
		}

		static void n_OnOpenProceedHelper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOpenProceedHelper ();
		}

		IntPtr id_onOpenProceedHelper;
		/// <summary>
		/// Parameterless forward to "onOpenProceedHelper". It only resolves the ID once and calls
		/// it.
		/// </summary>
		public unsafe void OnOpenProceedHelper ()
		{
			if (id_onOpenProceedHelper == IntPtr.Zero)
				id_onOpenProceedHelper = JNIEnv.GetMethodID (class_ref, "onOpenProceedHelper", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onOpenProceedHelper);
		}

		static Delegate? cb_onOpenRadioHelper;

		/// <summary>
		/// Delegate cache for the parameterless onOpenRadioHelper callback.
		/// </summary>
		private static Delegate GetOnOpenRadioHelperHandler ()
		{
			if (cb_onOpenRadioHelper == null)
				cb_onOpenRadioHelper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpenRadioHelper);
			return cb_onOpenRadioHelper;
		}

		static void n_OnOpenRadioHelper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOpenRadioHelper ();
		}

		IntPtr id_onOpenRadioHelper;
		/// <summary>
		/// Parameterless forward to "onOpenRadioHelper", with the same lazy ID lookup as the other
		/// methods.
		/// </summary>
		public unsafe void OnOpenRadioHelper ()
		{
			if (id_onOpenRadioHelper == IntPtr.Zero)
				id_onOpenRadioHelper = JNIEnv.GetMethodID (class_ref, "onOpenRadioHelper", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onOpenRadioHelper);
		}

		static Delegate? cb_onPasswordHelperURL_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for onPasswordHelperURL, which takes one string argument.
		/// </summary>
		private static Delegate GetOnPasswordHelperURL_Ljava_lang_String_Handler ()
		{
			if (cb_onPasswordHelperURL_Ljava_lang_String_ == null)
				cb_onPasswordHelperURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPasswordHelperURL_Ljava_lang_String_);
			return cb_onPasswordHelperURL_Ljava_lang_String_;
		}

		static void n_OnPasswordHelperURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPasswordHelperURL (p0);
		}

		IntPtr id_onPasswordHelperURL_Ljava_lang_String_;
		/// <summary>
		/// Marshals the string into a new local reference for "onPasswordHelperURL" and frees it
		/// once the Java call returns.
		/// </summary>
		public unsafe void OnPasswordHelperURL (string p0)
		{
			if (id_onPasswordHelperURL_Ljava_lang_String_ == IntPtr.Zero)
				id_onPasswordHelperURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPasswordHelperURL", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onPasswordHelperURL_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onProceedHelperURL_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds the delegate wrapping n_OnProceedHelperURL_Ljava_lang_String_.
		/// </summary>
		private static Delegate GetOnProceedHelperURL_Ljava_lang_String_Handler ()
		{
			if (cb_onProceedHelperURL_Ljava_lang_String_ == null)
				cb_onProceedHelperURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProceedHelperURL_Ljava_lang_String_);
			return cb_onProceedHelperURL_Ljava_lang_String_;
		}

		static void n_OnProceedHelperURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProceedHelperURL (p0);
		}

		IntPtr id_onProceedHelperURL_Ljava_lang_String_;
		/// <summary>
		/// String forward to "onProceedHelperURL", using the same create, call, delete sequence as
		/// the other string methods.
		/// </summary>
		public unsafe void OnProceedHelperURL (string p0)
		{
			if (id_onProceedHelperURL_Ljava_lang_String_ == IntPtr.Zero)
				id_onProceedHelperURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProceedHelperURL", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onProceedHelperURL_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onReadOTPByPaytmAssist_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the string-taking onReadOTPByPaytmAssist callback.
		/// </summary>
		private static Delegate GetOnReadOTPByPaytmAssist_Ljava_lang_String_Handler ()
		{
			if (cb_onReadOTPByPaytmAssist_Ljava_lang_String_ == null)
				cb_onReadOTPByPaytmAssist_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReadOTPByPaytmAssist_Ljava_lang_String_);
			return cb_onReadOTPByPaytmAssist_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string and hands it to the managed
		/// implementation.
		/// </summary>
		static void n_OnReadOTPByPaytmAssist_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReadOTPByPaytmAssist (p0);
		}

		IntPtr id_onReadOTPByPaytmAssist_Ljava_lang_String_;
		/// <summary>
		/// Passes the string to the Java method of the same name in camel case. The local reference
		/// is deleted only after the call completes.
		/// </summary>
		public unsafe void OnReadOTPByPaytmAssist (string p0)
		{
			if (id_onReadOTPByPaytmAssist_Ljava_lang_String_ == IntPtr.Zero)
				id_onReadOTPByPaytmAssist_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReadOTPByPaytmAssist", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onReadOTPByPaytmAssist_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onSubmitOtpPaytmAssist_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for onSubmitOtpPaytmAssist.
		/// </summary>
		private static Delegate GetOnSubmitOtpPaytmAssist_Ljava_lang_String_Handler ()
		{
			if (cb_onSubmitOtpPaytmAssist_Ljava_lang_String_ == null)
				cb_onSubmitOtpPaytmAssist_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSubmitOtpPaytmAssist_Ljava_lang_String_);
			return cb_onSubmitOtpPaytmAssist_Ljava_lang_String_;
		}

		static void n_OnSubmitOtpPaytmAssist_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSubmitOtpPaytmAssist (p0);
		}

		IntPtr id_onSubmitOtpPaytmAssist_Ljava_lang_String_;
		/// <summary>
		/// String forward to "onSubmitOtpPaytmAssist". The argument is released after the call, as
		/// in the other single-string methods.
		/// </summary>
		public unsafe void OnSubmitOtpPaytmAssist (string p0)
		{
			if (id_onSubmitOtpPaytmAssist_Ljava_lang_String_ == IntPtr.Zero)
				id_onSubmitOtpPaytmAssist_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSubmitOtpPaytmAssist", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onSubmitOtpPaytmAssist_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_smsSenderName_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the smsSenderName callback.
		/// </summary>
		private static Delegate GetSmsSenderName_Ljava_lang_String_Handler ()
		{
			if (cb_smsSenderName_Ljava_lang_String_ == null)
				cb_smsSenderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SmsSenderName_Ljava_lang_String_);
			return cb_smsSenderName_Ljava_lang_String_;
		}

		static void n_SmsSenderName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SmsSenderName (p0);
		}

		IntPtr id_smsSenderName_Ljava_lang_String_;
		/// <summary>
		/// Last of the single-string forwards, aimed at the Java "smsSenderName" method. It uses
		/// the same local-reference lifetime rule as the others.
		/// </summary>
		public unsafe void SmsSenderName (string p0)
		{
			if (id_smsSenderName_Ljava_lang_String_ == IntPtr.Zero)
				id_smsSenderName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "smsSenderName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_smsSenderName_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Resolves a raw handle to its managed listener, typed as the interface. The transfer
		/// argument decides whether the caller's reference is taken over or left alone.
		/// </summary>
		public static IAnalyticsListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAnalyticsListener> (handle, transfer);
		}

		/// <summary>
		/// Guards the constructor by checking the handle against java_class_ref, the interface
		/// class. For example, a handle to an object whose class does not implement the interface
		/// throws InvalidCastException, and the message names that object's class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.paytm.pgsdk.easypay.listeners.AnalyticsListener"));
			// The handle is returned unchanged, so Validate can sit directly in the
			// base-constructor call.
			return handle;
		}

		/// <summary>
		/// Releases the global class reference that the constructor took. The cached method IDs are
		/// not JNI references, so they need no release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing class_ref makes a second Dispose skip the DeleteGlobalRef above instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			// The base class runs after class_ref is gone. Any forward call made after Dispose
			// would therefore look up its method against a zero class reference.
			base.Dispose (disposing);
		}

	}
}
