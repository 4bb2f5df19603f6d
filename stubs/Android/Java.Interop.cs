// Stand-in for Java.Interop: there is no Java VM here, so peer members look nothing up and the
// invocations return empty references; only the members 001 uses.
using System;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniPeerMembers JniPeerMembers { get; }
	}

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue
	{
		readonly IntPtr l;
		readonly long j;

		public JniArgumentValue (bool value) : this ((long) (value ? 1 : 0)) {}
		public JniArgumentValue (int value) : this ((long) value) {}
		public JniArgumentValue (long value) { j = value; l = IntPtr.Zero; }
		public JniArgumentValue (IntPtr value) { j = 0; l = value; }
	}

	public class JniType
	{
		public JniType (string classname)
		{
			Name = classname;
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods ();
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		public sealed unsafe class JniInstanceMethods
		{
			internal JniInstanceMethods () {}

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) {}

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {}
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) {}
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed unsafe class JniStaticMethods
		{
			internal JniStaticMethods () {}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}
	}

	/// <summary>
	/// Keeps one listener implementor per event source: the first handler creates it and hands it
	/// to the Java object, later handlers join it; when the last handler leaves, the listener is
	/// taken off the Java object and the implementor is released.
	/// </summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				impl.Dispose ();
				implementor = null;
			}
		}
	}
}
