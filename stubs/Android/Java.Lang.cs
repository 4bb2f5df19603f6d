// Stand-in for Mono.Android (namespaces Java.Lang, Java.IO, Java.Nio, Java.Text, Org.Xml.Sax):
// managed peers with no Java object behind them; only the members 001 and 004 use.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
		}

		/// <summary>
		/// This stub always gives null, whatever the handle, unlike Mono.Android, which returns the
		/// managed peer for a non-zero handle.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable ()
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Throwable);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	public class Exception : Throwable
	{
		public Exception ()
		{
		}

		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	public class RuntimeException : Exception
	{
	}

	public class NullPointerException : RuntimeException
	{
	}

	public sealed class Integer : Object
	{
		/// <summary>
		/// The value is dropped in this stub, while Java's Integer keeps it for intValue and
		/// toString.
		/// </summary>
		public Integer (int value)
		{
		}
	}

	public sealed class Class : Object
	{
		Class (Type type)
		{
			Type = type;
		}

		internal Type Type { get; }

		public static Class FromType (Type type) => new Class (type);
	}

	public interface IComparable : IJavaObject
	{
		int CompareTo (Object o);
	}

	public interface ICharSequence : IJavaObject, IEnumerable<char>
	{
		int Length ();
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string pathname)
		{
			path = pathname;
		}

		public string Name => System.IO.Path.GetFileName (path);

		public string AbsolutePath => System.IO.Path.GetFullPath (path);
	}
}

namespace Java.Nio
{
	public abstract class Buffer : Java.Lang.Object
	{
		protected int position;
		protected int limit;

		public int Remaining () => limit - position;
	}

	public abstract class ByteBuffer : Buffer
	{
		public abstract ByteBuffer Get (byte[] dst);

		public static ByteBuffer Wrap (byte[] array) => new HeapByteBuffer (array);

		sealed class HeapByteBuffer : ByteBuffer
		{
			readonly byte[] data;

			public HeapByteBuffer (byte[] array)
			{
				data = array;
				limit = array.Length;
			}

			public override ByteBuffer Get (byte[] dst)
			{
				// Too few bytes left throws InvalidOperationException in this stub, where Java
				// throws BufferUnderflowException; position stays unchanged either way.
				if (dst.Length > Remaining ())
					throw new InvalidOperationException ("BufferUnderflowException");
				Array.Copy (data, position, dst, 0, dst.Length);
				position += dst.Length;
				return this;
			}
		}
	}
}

namespace Java.Text
{
	public class NumberFormat : Java.Lang.Object
	{
		public static NumberFormat PercentInstance { get; } = new NumberFormat ();
	}
}

namespace Org.Xml.Sax
{
	public interface IXMLReader : Android.Runtime.IJavaObject
	{
	}
}
