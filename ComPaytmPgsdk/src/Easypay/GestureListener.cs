/*
 * Wraps a Java gesture listener nested in the swipe touch listener so managed code can hold
 * instances that Java created. The class is sealed and has only the internal handle constructor,
 * so managed code cannot create one itself.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Paytm.Pgsdk.Easypay;
using Java.Interop;

namespace Com.Paytm.Pgsdk.Easypay {
	public partial class OnSwipeTouchListener {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk.easypay']/class[@name='OnSwipeTouchListener.GestureListener']"
		[global::Android.Runtime.Register ("com/paytm/pgsdk/easypay/OnSwipeTouchListener$GestureListener", DoNotGenerateAcw=true)]
		public sealed partial class GestureListener : global::Android.Views.GestureDetector.SimpleOnGestureListener {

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
			/// The runtime uses this when a Java reference crosses into managed code, and transfer
			/// says whether this wrapper takes over the reference.
			/// </summary>
			internal GestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/easypay/OnSwipeTouchListener$GestureListener", typeof (OnSwipeTouchListener.GestureListener));

		}
	}
}
