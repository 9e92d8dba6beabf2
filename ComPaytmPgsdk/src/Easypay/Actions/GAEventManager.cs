/*
 * Exposes a Java analytics-listener class to .NET as GAEventManager, whose listener methods all
 * forward their arguments over JNI to the Java implementation. All Java access goes through the
 * shared static _members table, which looks up the Java class, its mEventMap field and its methods
 * by name and JNI signature. Each Java method appears three times: a public virtual wrapper that
 * turns managed arguments into JNI references and invokes Java, a static n_ callback through which
 * Java reaches a managed override, and a Get...Handler factory that creates and caches the
 * delegate for that callback. A wrapper needs the Java handle that the constructor attaches, so
 * construction must finish before any listener call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Actions
{
	/// <summary>
	/// DoNotGenerateAcw = true means the named Java class already exists, so no new Java class is
	/// produced for this type itself; a managed subclass still gets its own Java class, and the n_
	/// callbacks below are reached through that class.
	/// </summary>
	[global::Android.Runtime.Register("com/paytm/pgsdk/easypay/actions/GAEventManager", DoNotGenerateAcw = true)]
	public class GAEventManager : global::Java.Lang.Object, global::Com.Paytm.Pgsdk.Easypay.Listeners.IAnalyticsListener
	{
		/// <summary>
		/// The raw JNI class handle comes from _members, which owns it, so callers may use it but
		/// must not delete it.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared table makes the base class and every _members call below use this
		/// Java class's metadata instead of that of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares an instance against this class and type to decide when a call
		/// must go non-virtually to this class's Java method, which is the case for a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says what
		/// happens to javaReference, for example TransferLocalRef lets the wrapper release that
		/// local reference after keeping its own.
		/// </summary>
		protected GAEventManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Member strings passed to this table, such as "mEventMap.Ljava/util/HashMap;", hold the
		/// Java member name before the dot and its JNI type or signature after it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/paytm/pgsdk/easypay/actions/GAEventManager", typeof (GAEventManager));

		/// <summary>
		/// Every get and set crosses JNI to the Java instance field; nothing is cached on the
		/// managed side, so each read reflects the field's value at that moment.
		/// </summary>
		[Register ("mEventMap")]
        protected System.Collections.IDictionary MEventMap {
			get {
				// GetObjectValue returns a new local reference to whatever map the field currently
				// holds.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("mEventMap.Ljava/util/HashMap;", this);
				// TransferLocalRef hands that local reference to the wrapper, which takes
				// responsibility for releasing it, so the getter does not delete it.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed dictionary is turned into a local JNI reference to a Java map before
				// it can be stored in the field.
				var __v = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// Once SetValue has run, the Java field holds its own reference to the map,
					// independent of the local one.
					_members.InstanceFields.SetValue ("mEventMap.Ljava/util/HashMap;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws; the
					// map stays reachable through the field, so this does not invalidate it.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Maps to the Java no-argument constructor with signature "()V".
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GAEventManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object was created first and the runtime is only
			// attaching this managed peer to it, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass allocate an instance of its own Java class
			// instead of this one, so Java calls can reach its overrides.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so a
			// callback made from inside that constructor already finds this managed object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs the Java "()V" constructor on the object allocated above; only after it
			// returns is the instance fully built.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// A static reference keeps the callback delegate alive while the JVM holds a native
		/// function pointer for it, and makes every later lookup return the same instance.
		/// </summary>
		static Delegate? cb_NBOtpSubmitted_Ljava_lang_Boolean_;
#pragma warning disable 0169

		/// <summary>
		/// The Register attribute below names this factory; it is called when the Java class of a
		/// managed subclass registers its native methods. CreateDelegate wraps n_NBOtpSubmitted so
		/// that an exception from the managed override is handled at the JNI boundary instead of
		/// unwinding through native frames.
		/// </summary>
		static Delegate GetNBOtpSubmitted_Ljava_lang_Boolean_Handler ()
		{
			if (cb_NBOtpSubmitted_Ljava_lang_Boolean_ == null)
				cb_NBOtpSubmitted_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NBOtpSubmitted_Ljava_lang_Boolean_);
			return cb_NBOtpSubmitted_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// jnienv is the calling thread's JNI environment and native__this a local reference to the
		/// Java object; both belong to the JNI call frame, so DoNotTransfer leaves them for the JVM
		/// to free on return.
		/// </summary>
		static void n_NBOtpSubmitted_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call runs the subclass override; Java only reaches this callback through
			// the Java class of a managed subclass.
			__this.NBOtpSubmitted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor "(Ljava/lang/Boolean;)V" reads as one java.lang.Boolean argument and a
		/// void return; the third argument names the handler factory above.
		/// </summary>
		[Register ("NBOtpSubmitted", "(Ljava/lang/Boolean;)V", "GetNBOtpSubmitted_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void NBOtpSubmitted (global::Java.Lang.Boolean? p0)
		{
			const string __id = "NBOtpSubmitted.(Ljava/lang/Boolean;)V";

			// One argument slot lives on the stack for the length of this call, so no heap buffer
			// is made.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A boxed Boolean travels as its object handle; a null p0 becomes IntPtr.Zero, so Java
			// receives null rather than false.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// __id is used to look up and cache the Java method ID. On a managed subclass the call
			// goes non-virtually to this class's Java method, so base.NBOtpSubmitted() from an
			// override does not loop back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_NbUrl_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetNbUrl_Ljava_lang_String_Handler ()
		{
			if (cb_NbUrl_Ljava_lang_String_ == null)
				cb_NbUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NbUrl_Ljava_lang_String_);
			return cb_NbUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback pattern, but the argument here is a Java string rather than a boxed
		/// Boolean.
		/// </summary>
		static void n_NbUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a new .NET string; a null Java reference gives
			// null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NbUrl (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor "(Ljava/lang/String;)V" means one java.lang.String argument and no return
		/// value.
		/// </summary>
		[Register ("NbUrl", "(Ljava/lang/String;)V", "GetNbUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void NbUrl (string? p0)
		{
			const string __id = "NbUrl.(Ljava/lang/String;)V";
			// NewString makes a Java copy of p0 and returns a new local reference that this method
			// owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references fill a limited per-thread table, and managed threads that never
				// return to Java do not clear it, so the reference is deleted here even when the
				// Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The cache field and handler keep the Java spelling assistAcsUrl while the managed method
		/// is AssistAcsUrl; only the Register attribute ties the two together.
		/// </summary>
		static Delegate? cb_assistAcsUrl_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetAssistAcsUrl_Ljava_lang_String_Handler ()
		{
			if (cb_assistAcsUrl_Ljava_lang_String_ == null)
				cb_assistAcsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AssistAcsUrl_Ljava_lang_String_);
			return cb_assistAcsUrl_Ljava_lang_String_;
		}

		static void n_AssistAcsUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AssistAcsUrl (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The first Register argument and __id must both spell the Java method exactly as
		/// assistAcsUrl, with the lowercase initial, or the Java lookup fails.
		/// </summary>
		[Register ("assistAcsUrl", "(Ljava/lang/String;)V", "GetAssistAcsUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void AssistAcsUrl (string? p0)
		{
			const string __id = "assistAcsUrl.(Ljava/lang/String;)V";
			// p0 is converted before the try block, so the finally below always has a reference to
			// delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This callback carries three strings, so its delegate and callback take five pointers
		/// instead of three.
		/// </summary>
		static Delegate? cb_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetAssistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AssistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_assistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AssistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The three strings are copied in descriptor order, so p0, p1 and p2 reach the
			// override in the same positions Java passed them.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AssistMerchantDetails (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("assistMerchantDetails", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAssistMerchantDetails_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AssistMerchantDetails (string? p0, string? p1, string? p2)
		{
			// The descriptor lists three java.lang.String parameters and a void return; a wrong
			// count or order here would make the method lookup fail.
			const string __id = "assistMerchantDetails.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Each NewString gives a separate local reference, so three are held at once during
			// the call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots, filled in the same order as the descriptor; slot 0 must be p0 for
				// Java to see the arguments correctly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three local references are deleted in finally, so none is left in the
				// thread's table whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate? cb_cardIssuer_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetCardIssuer_Ljava_lang_String_Handler ()
		{
			if (cb_cardIssuer_Ljava_lang_String_ == null)
				cb_cardIssuer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CardIssuer_Ljava_lang_String_);
			return cb_cardIssuer_Ljava_lang_String_;
		}

		/// <summary>
		/// Java reaches this callback for cardIssuer on a managed subclass; the string is copied
		/// before the override runs.
		/// </summary>
		static void n_CardIssuer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardIssuer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one string to the Java cardIssuer method; a null p0 is passed on as a null Java
		/// reference.
		/// </summary>
		[Register ("cardIssuer", "(Ljava/lang/String;)V", "GetCardIssuer_Ljava_lang_String_Handler")]
		public virtual unsafe void CardIssuer (string? p0)
		{
			const string __id = "cardIssuer.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_cardType_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetCardType_Ljava_lang_String_Handler ()
		{
			if (cb_cardType_Ljava_lang_String_ == null)
				cb_cardType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CardType_Ljava_lang_String_);
			return cb_cardType_Ljava_lang_String_;
		}

		/// <summary>
		/// The cardType callback follows the single-string pattern: copy the Java string, then call
		/// the managed override.
		/// </summary>
		static void n_CardType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CardType (p0);
		}
#pragma warning restore 0169

		[Register ("cardType", "(Ljava/lang/String;)V", "GetCardType_Ljava_lang_String_Handler")]
		public virtual unsafe void CardType (string? p0)
		{
			const string __id = "cardType.(Ljava/lang/String;)V";
			// The Java string made here lives only until the finally block, so Java code must not
			// keep the local reference beyond the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The Java method is spelled isAssitEnabled, and that spelling appears in the cache field,
		/// handler, descriptor and __id; all of them must stay identical to the Java name.
		/// </summary>
		static Delegate? cb_isAssitEnabled_Ljava_lang_Boolean_;
#pragma warning disable 0169

		static Delegate GetIsAssitEnabled_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isAssitEnabled_Ljava_lang_Boolean_ == null)
				cb_isAssitEnabled_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsAssitEnabled_Ljava_lang_Boolean_);
			return cb_isAssitEnabled_Ljava_lang_Boolean_;
		}

		static void n_IsAssitEnabled_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable check; a null Java Boolean still arrives as null,
			// which the nullable parameter of IsAssitEnabled accepts.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IsAssitEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a boxed java.lang.Boolean instead of a primitive bool, so Java can tell "not set"
		/// (null) apart from false.
		/// </summary>
		[Register ("isAssitEnabled", "(Ljava/lang/Boolean;)V", "GetIsAssitEnabled_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void IsAssitEnabled (global::Java.Lang.Boolean? p0)
		{
			const string __id = "isAssitEnabled.(Ljava/lang/Boolean;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_isNbOtpSelected_Ljava_lang_Boolean_;
#pragma warning disable 0169

		static Delegate GetIsNbOtpSelected_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isNbOtpSelected_Ljava_lang_Boolean_ == null)
				cb_isNbOtpSelected_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsNbOtpSelected_Ljava_lang_Boolean_);
			return cb_isNbOtpSelected_Ljava_lang_Boolean_;
		}

		static void n_IsNbOtpSelected_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with the other Boolean callbacks, GetObject returns the managed wrapper for the
			// Java Boolean instead of unboxing it to bool.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IsNbOtpSelected (p0);
		}
#pragma warning restore 0169

		[Register ("isNbOtpSelected", "(Ljava/lang/Boolean;)V", "GetIsNbOtpSelected_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void IsNbOtpSelected (global::Java.Lang.Boolean? p0)
		{
			const string __id = "isNbOtpSelected.(Ljava/lang/Boolean;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Java Boolean handles are passed as they are; no conversion to a primitive happens on
			// this path.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_isNetBanking_Ljava_lang_Boolean_;
#pragma warning disable 0169

		static Delegate GetIsNetBanking_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isNetBanking_Ljava_lang_Boolean_ == null)
				cb_isNetBanking_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsNetBanking_Ljava_lang_Boolean_);
			return cb_isNetBanking_Ljava_lang_Boolean_;
		}

		static void n_IsNetBanking_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java Boolean argument is wrapped without taking ownership, because the JVM frees
			// that reference when the callback returns.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IsNetBanking (p0);
		}
#pragma warning restore 0169

		[Register ("isNetBanking", "(Ljava/lang/Boolean;)V", "GetIsNetBanking_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void IsNetBanking (global::Java.Lang.Boolean? p0)
		{
			const string __id = "isNetBanking.(Ljava/lang/Boolean;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is cast to Java.Lang.Object only to read its Handle, the JNI reference Java
			// receives.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_isNetBankingInvoked_Ljava_lang_Boolean_;
#pragma warning disable 0169

		static Delegate GetIsNetBankingInvoked_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isNetBankingInvoked_Ljava_lang_Boolean_ == null)
				cb_isNetBankingInvoked_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsNetBankingInvoked_Ljava_lang_Boolean_);
			return cb_isNetBankingInvoked_Ljava_lang_Boolean_;
		}

		static void n_IsNetBankingInvoked_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IsNetBankingInvoked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like isNetBanking, this takes one java.lang.Boolean and returns nothing; the two names
		/// are separate Java methods with separate method IDs.
		/// </summary>
		[Register ("isNetBankingInvoked", "(Ljava/lang/Boolean;)V", "GetIsNetBankingInvoked_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void IsNetBankingInvoked (global::Java.Lang.Boolean? p0)
		{
			const string __id = "isNetBankingInvoked.(Ljava/lang/Boolean;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_isSmsPermission_Ljava_lang_Boolean_;
#pragma warning disable 0169

		static Delegate GetIsSmsPermission_Ljava_lang_Boolean_Handler ()
		{
			if (cb_isSmsPermission_Ljava_lang_Boolean_ == null)
				cb_isSmsPermission_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IsSmsPermission_Ljava_lang_Boolean_);
			return cb_isSmsPermission_Ljava_lang_Boolean_;
		}

		static void n_IsSmsPermission_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Boolean from Java is wrapped and handed to the override unchanged.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.IsSmsPermission (p0);
		}
#pragma warning restore 0169

		[Register ("isSmsPermission", "(Ljava/lang/Boolean;)V", "GetIsSmsPermission_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void IsSmsPermission (global::Java.Lang.Boolean? p0)
		{
			const string __id = "isSmsPermission.(Ljava/lang/Boolean;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 reaches Java's isSmsPermission as a null reference rather than as false.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_midInfo_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetMidInfo_Ljava_lang_String_Handler ()
		{
			if (cb_midInfo_Ljava_lang_String_ == null)
				cb_midInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MidInfo_Ljava_lang_String_);
			return cb_midInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// The midInfo callback copies one Java string and passes it to the managed override.
		/// </summary>
		static void n_MidInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MidInfo (p0);
		}
#pragma warning restore 0169

		[Register ("midInfo", "(Ljava/lang/String;)V", "GetMidInfo_Ljava_lang_String_Handler")]
		public virtual unsafe void MidInfo (string? p0)
		{
			const string __id = "midInfo.(Ljava/lang/String;)V";
			// The local reference from NewString is owned here and released in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This method takes no arguments, so its delegate is Action&lt;IntPtr, IntPtr&gt;: only
		/// the JNI environment and this.
		/// </summary>
		static Delegate? cb_onOpenPasswordHelper;
#pragma warning disable 0169

		static Delegate GetOnOpenPasswordHelperHandler ()
		{
			if (cb_onOpenPasswordHelper == null)
				cb_onOpenPasswordHelper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpenPasswordHelper);
			return cb_onOpenPasswordHelper;
		}

		/// <summary>
		/// With no arguments to convert, the callback only resolves this and calls the override.
		/// </summary>
		static void n_OnOpenPasswordHelper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenPasswordHelper ();
		}
#pragma warning restore 0169

		[Register ("onOpenPasswordHelper", "()V", "GetOnOpenPasswordHelperHandler")]
		public virtual unsafe void OnOpenPasswordHelper ()
		{
			const string __id = "onOpenPasswordHelper.()V";
			// The "()V" signature takes no arguments, so null is passed instead of an argument
			// buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Another single-Boolean callback; its delegate shape is Action&lt;IntPtr, IntPtr,
		/// IntPtr&gt;, like the other one-argument methods.
		/// </summary>
		static Delegate? cb_onOpenPaytmAssist_Ljava_lang_Boolean_;
#pragma warning disable 0169

		static Delegate GetOnOpenPaytmAssist_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onOpenPaytmAssist_Ljava_lang_Boolean_ == null)
				cb_onOpenPaytmAssist_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOpenPaytmAssist_Ljava_lang_Boolean_);
			return cb_onOpenPaytmAssist_Ljava_lang_Boolean_;
		}

		static void n_OnOpenPaytmAssist_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenPaytmAssist (p0);
		}
#pragma warning restore 0169

		[Register ("onOpenPaytmAssist", "(Ljava/lang/Boolean;)V", "GetOnOpenPaytmAssist_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void OnOpenPaytmAssist (global::Java.Lang.Boolean? p0)
		{
			const string __id = "onOpenPaytmAssist.(Ljava/lang/Boolean;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag goes to Java as an object reference, so null stays distinct from false.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onOpenPaytmAssistURL_Ljava_lang_Boolean_;
#pragma warning disable 0169

		static Delegate GetOnOpenPaytmAssistURL_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onOpenPaytmAssistURL_Ljava_lang_Boolean_ == null)
				cb_onOpenPaytmAssistURL_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOpenPaytmAssistURL_Ljava_lang_Boolean_);
			return cb_onOpenPaytmAssistURL_Ljava_lang_Boolean_;
		}

		static void n_OnOpenPaytmAssistURL_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenPaytmAssistURL (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Despite URL in its name, the descriptor shows this method takes a java.lang.Boolean, not
		/// a string, so callers pass a flag.
		/// </summary>
		[Register ("onOpenPaytmAssistURL", "(Ljava/lang/Boolean;)V", "GetOnOpenPaytmAssistURL_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void OnOpenPaytmAssistURL (global::Java.Lang.Boolean? p0)
		{
			const string __id = "onOpenPaytmAssistURL.(Ljava/lang/Boolean;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// No-argument callback; the delegate shape matches OnOpenPasswordHelper's.
		/// </summary>
		static Delegate? cb_onOpenProceedHelper;
#pragma warning disable 0169

		static Delegate GetOnOpenProceedHelperHandler ()
		{
			if (cb_onOpenProceedHelper == null)
				cb_onOpenProceedHelper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpenProceedHelper);
			return cb_onOpenProceedHelper;
		}

		static void n_OnOpenProceedHelper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenProceedHelper ();
		}
#pragma warning restore 0169

		[Register ("onOpenProceedHelper", "()V", "GetOnOpenProceedHelperHandler")]
		public virtual unsafe void OnOpenProceedHelper ()
		{
			const string __id = "onOpenProceedHelper.()V";
			// Called without an argument buffer because the Java signature "()V" has no
			// parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The radio-helper callback also takes only the environment and this.
		/// </summary>
		static Delegate? cb_onOpenRadioHelper;
#pragma warning disable 0169

		static Delegate GetOnOpenRadioHelperHandler ()
		{
			if (cb_onOpenRadioHelper == null)
				cb_onOpenRadioHelper = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpenRadioHelper);
			return cb_onOpenRadioHelper;
		}

		static void n_OnOpenRadioHelper (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOpenRadioHelper ();
		}
#pragma warning restore 0169

		[Register ("onOpenRadioHelper", "()V", "GetOnOpenRadioHelperHandler")]
		public virtual unsafe void OnOpenRadioHelper ()
		{
			const string __id = "onOpenRadioHelper.()V";
			// Passes null for arguments, as Java's onOpenRadioHelper takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onPasswordHelperURL_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetOnPasswordHelperURL_Ljava_lang_String_Handler ()
		{
			if (cb_onPasswordHelperURL_Ljava_lang_String_ == null)
				cb_onPasswordHelperURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPasswordHelperURL_Ljava_lang_String_);
			return cb_onPasswordHelperURL_Ljava_lang_String_;
		}

		static void n_OnPasswordHelperURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied before the override runs, so the override may keep the
			// .NET string after the callback returns.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPasswordHelperURL (p0);
		}
#pragma warning restore 0169

		[Register ("onPasswordHelperURL", "(Ljava/lang/String;)V", "GetOnPasswordHelperURL_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPasswordHelperURL (string? p0)
		{
			const string __id = "onPasswordHelperURL.(Ljava/lang/String;)V";
			// A Java copy of p0 is made as a local reference and deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_onProceedHelperURL_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetOnProceedHelperURL_Ljava_lang_String_Handler ()
		{
			if (cb_onProceedHelperURL_Ljava_lang_String_ == null)
				cb_onProceedHelperURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProceedHelperURL_Ljava_lang_String_);
			return cb_onProceedHelperURL_Ljava_lang_String_;
		}

		static void n_OnProceedHelperURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied into managed memory; nothing here deletes native_p0 because the
			// JVM owns it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProceedHelperURL (p0);
		}
#pragma warning restore 0169

		[Register ("onProceedHelperURL", "(Ljava/lang/String;)V", "GetOnProceedHelperURL_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProceedHelperURL (string? p0)
		{
			const string __id = "onProceedHelperURL.(Ljava/lang/String;)V";
			// The Java string for onProceedHelperURL is created per call and never reused between
			// calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_onReadOTPByPaytmAssist_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetOnReadOTPByPaytmAssist_Ljava_lang_String_Handler ()
		{
			if (cb_onReadOTPByPaytmAssist_Ljava_lang_String_ == null)
				cb_onReadOTPByPaytmAssist_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReadOTPByPaytmAssist_Ljava_lang_String_);
			return cb_onReadOTPByPaytmAssist_Ljava_lang_String_;
		}

		static void n_OnReadOTPByPaytmAssist_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The one string argument is copied, then forwarded to the managed override.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReadOTPByPaytmAssist (p0);
		}
#pragma warning restore 0169

		[Register ("onReadOTPByPaytmAssist", "(Ljava/lang/String;)V", "GetOnReadOTPByPaytmAssist_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReadOTPByPaytmAssist (string? p0)
		{
			const string __id = "onReadOTPByPaytmAssist.(Ljava/lang/String;)V";
			// NewString makes a local reference for the duration of the Java call only.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_onSubmitOtpPaytmAssist_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetOnSubmitOtpPaytmAssist_Ljava_lang_String_Handler ()
		{
			if (cb_onSubmitOtpPaytmAssist_Ljava_lang_String_ == null)
				cb_onSubmitOtpPaytmAssist_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSubmitOtpPaytmAssist_Ljava_lang_String_);
			return cb_onSubmitOtpPaytmAssist_Ljava_lang_String_;
		}

		static void n_OnSubmitOtpPaytmAssist_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied before the call; the override receives a .NET string or
			// null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSubmitOtpPaytmAssist (p0);
		}
#pragma warning restore 0169

		[Register ("onSubmitOtpPaytmAssist", "(Ljava/lang/String;)V", "GetOnSubmitOtpPaytmAssist_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSubmitOtpPaytmAssist (string? p0)
		{
			const string __id = "onSubmitOtpPaytmAssist.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting here keeps repeated calls from piling up local references on the
				// calling thread.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The only callback whose argument is an Android Activity rather than a string or Boolean.
		/// </summary>
		static Delegate? cb_pushAnalyticsData_Landroid_app_Activity_;
#pragma warning disable 0169

		static Delegate GetPushAnalyticsData_Landroid_app_Activity_Handler ()
		{
			if (cb_pushAnalyticsData_Landroid_app_Activity_ == null)
				cb_pushAnalyticsData_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushAnalyticsData_Landroid_app_Activity_);
			return cb_pushAnalyticsData_Landroid_app_Activity_;
		}

		static void n_PushAnalyticsData_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the managed peer already registered for that Java activity if
			// there is one, otherwise a new wrapper; DoNotTransfer leaves the reference to the
			// JVM.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PushAnalyticsData (p0);
		}
#pragma warning restore 0169

		[Register ("pushAnalyticsData", "(Landroid/app/Activity;)V", "GetPushAnalyticsData_Landroid_app_Activity_Handler")]
		public virtual unsafe void PushAnalyticsData (global::Android.App.Activity? p0)
		{
			const string __id = "pushAnalyticsData.(Landroid/app/Activity;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The activity is passed by its existing handle; no reference is created or deleted
			// here, so the caller keeps ownership of p0.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_smsSenderName_Ljava_lang_String_;
#pragma warning disable 0169

		static Delegate GetSmsSenderName_Ljava_lang_String_Handler ()
		{
			if (cb_smsSenderName_Ljava_lang_String_ == null)
				cb_smsSenderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SmsSenderName_Ljava_lang_String_);
			return cb_smsSenderName_Ljava_lang_String_;
		}

		static void n_SmsSenderName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Paytm.Pgsdk.Easypay.Actions.GAEventManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The sender-name callback copies the Java string and hands it to the override.
			__this.SmsSenderName (p0);
		}
#pragma warning restore 0169

		[Register ("smsSenderName", "(Ljava/lang/String;)V", "GetSmsSenderName_Ljava_lang_String_Handler")]
		public virtual unsafe void SmsSenderName (string? p0)
		{
			const string __id = "smsSenderName.(Ljava/lang/String;)V";
			// A Java copy of p0 is made here and its local reference is deleted in the finally
			// below, even if Java's smsSenderName throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
