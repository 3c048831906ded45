// Stand-ins for the Android platform classes that the bindings use (Android itself cannot be had
// here): C# bindings of the plain Java stand-ins in stubs/java/android.
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Android's Context is abstract, so it cannot be created directly; this stub is a concrete
		/// class that can be.
		/// </summary>
		public unsafe Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Android.Bluetooth
{
	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed class BluetoothDevice : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/bluetooth/BluetoothDevice", typeof (BluetoothDevice));

		public override JniPeerMembers JniPeerMembers => _members;

		internal BluetoothDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The device with this Bluetooth address.</summary>
		public unsafe BluetoothDevice (string address) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Android has no public BluetoothDevice constructor that takes an address, and apps
			// get devices from BluetoothAdapter.GetRemoteDevice; this stub builds one directly.
			var native_address = JNIEnv.NewString (address);
			try {
				var args = new JniArgumentValue (native_address);
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), &args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, &args);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
			}
		}
	}
}

namespace Android.Util
{
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public class Pair : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/Pair", typeof (Pair));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Java.Lang.Object? First => GetObject<Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("first.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);

		public Java.Lang.Object? Second => GetObject<Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("second.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
