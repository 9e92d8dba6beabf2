/*
 * Holds configuration values for the Easypay utilities. Most are string, boolean and integer
 * constants that live entirely on the managed side, while DevMode and DbUrl reach the Java class
 * through JNI on every access. C# const values are copied into calling assemblies at build time.
 * Editing one here takes effect only after callers rebuild, and it never changes the Java fields
 * it mirrors.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Paytm.Pgsdk.Easypay.Utils;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/utils/Constants", DoNotGenerateAcw=true)]
	public partial class Constants : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='BANKPREF']"
		[Register ("BANKPREF")]
		public  const string Bankpref = (string) "bankpref";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='DB_URL_PROD']"
		[Register ("DB_URL_PROD")]
		public  const string DbUrlProd = (string) "http://easypay.paytm.in/easyPayWebNew/paytmAssist.json";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='DB_URL_STAGING']"
		[Register ("DB_URL_STAGING")]
		public  const string DbUrlStaging = (string) "http://easypay.paytm.in/easyPayWebNew/paytmAssist.json";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='DEV_MODE']"
		[Register ("DEV_MODE")]
		public static bool DevMode {
			// Each read fetches the current Java static field, so a change made from Java shows at
			// once; the .Z suffix is the JNI descriptor for boolean.
			get {
				return _members.StaticFields.GetBooleanValue ("DEV_MODE.Z");
			}
			set {
				// Writes straight into the Java static field, which affects Java code reading
				// DEV_MODE as well as later reads here.
				_members.StaticFields.SetValue ("DEV_MODE.Z", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='EventUrl']"
		[Register ("EventUrl")]
		public  const string EventUrl = (string) "https://securegw.paytm.in/merchant-settlement-service/paytmAssist/submit";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='ISLOGON']"
		[Register ("ISLOGON")]
		public  const bool Islogon = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='JsString']"
		[Register ("JsString")]
		public  const string JsString = (string) "JsInterfaceString";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='NET_B_PREF']"
		[Register ("NET_B_PREF")]
		public  const string NetBPref = (string) "netBankingPref";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='REQUEST_CODE_UPI_APP']"
		[Register ("REQUEST_CODE_UPI_APP")]
		public  const int RequestCodeUpiApp = (int) 105;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='USER_ID_NET_BANK_KEY']"
		[Register ("USER_ID_NET_BANK_KEY")]
		public  const string UserIdNetBankKey = (string) "USER_ID_NET_BANK_KEY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='USER_ID_NET_B_KEY']"
		[Register ("USER_ID_NET_B_KEY")]
		public  const string UserIdNetBKey = (string) "useridPref";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/field[@name='WelcomeApi']"
		[Register ("WelcomeApi")]
		public  const string WelcomeApi = (string) "https://securegw.paytm.in/merchant-settlement-service/paytmAssist/enable";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/constructor[@name='Constants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Constants ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when Java created the object and is activating this peer; in that case no
			// new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// No-argument constructor, so null replaces the argument block.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is bound before the Java constructor completes, so the peer can be
			// reached during construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk.easypay.utils']/class[@name='Constants']/method[@name='getDbUrl' and count(parameter)=0]"
		public static unsafe string DbUrl {
			// The attribute sits on the getter because the Java side exposes a static method here,
			// not a field.
			[Register ("getDbUrl", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDbUrl.()Ljava/lang/String;";

				// Static call with no instance and no arguments; the Java method runs on every
				// read, so the value is not cached here.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes GetString release the returned local reference after
				// copying it into a managed string.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance without running a Java constructor.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for the Java Constants class, used by DevMode, DbUrl and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/utils/Constants", typeof (Constants));
	}
}
