// Stand-in for the Java VM under Mono.Android's JNI calls (Android.Runtime, Java.Interop, Java.Lang.Object): a table
// of references (handle -> Java object) and calls by JNI id ("name.(signature)") into the stand-in Java classes of
// this assembly, found by their JNI class name (com/example/A$B is the type com.example.A+B).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime {
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute(string name) { }
		public RegisterAttribute(string name, string signature, string connector) { }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public static class JNIEnv {
		static readonly Dictionary<IntPtr, object> references = new();
		static long lastHandle;

		/// <summary>
		/// Stand-in only: a new local reference to a Java object of the stand-in VM (null gives no reference).
		/// </summary>
		public static IntPtr NewLocalRef(object? javaObject) {
			if (javaObject == null) {
				return IntPtr.Zero;
			}
			lock (references) {
				IntPtr handle = (IntPtr)(++lastHandle);
				references.Add(handle, javaObject);
				return handle;
			}
		}

		/// <summary>
		/// Stand-in only: the Java object that a reference points to.
		/// </summary>
		public static object? GetJavaObject(IntPtr handle) {
			if (handle == IntPtr.Zero) {
				return null;
			}
			lock (references) {
				return references.TryGetValue(handle, out object? javaObject) ? javaObject : throw new ArgumentException($"JNI ERROR: use of deleted or invalid reference 0x{handle:x}");
			}
		}

		public static void DeleteLocalRef(IntPtr handle) {
			lock (references) {
				references.Remove(handle);
			}
		}

		public static IntPtr NewString(string? text) => NewLocalRef(text);

		public static string? GetString(IntPtr handle, JniHandleOwnership transfer) => (string?)Read(handle, transfer);

		public static IntPtr ToLocalJniHandle(Java.Lang.Object? value) => value == null ? IntPtr.Zero : NewLocalRef(GetJavaObject(value.Handle));

		// Reads what a reference points to; a reference handed over with TransferLocalRef is deleted after reading.
		internal static object? Read(IntPtr handle, JniHandleOwnership transfer) {
			object? javaObject = GetJavaObject(handle);
			if (transfer == JniHandleOwnership.TransferLocalRef) {
				DeleteLocalRef(handle);
			}
			return javaObject;
		}
	}

	// A java.util.List is a List<object?> of Java objects on the stand-in VM.
	public static class JavaList<T> where T : Java.Lang.Object {
		public static IntPtr ToLocalJniHandle(IList<T>? items) => items == null ? IntPtr.Zero : JNIEnv.NewLocalRef(items.Select(item => JNIEnv.GetJavaObject(item.Handle)).ToList());

		public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => ((List<object?>?)JNIEnv.Read(handle, transfer))?.Select(item => Java.Lang.Object.GetObject<T>(JNIEnv.NewLocalRef(item), JniHandleOwnership.TransferLocalRef)!).ToList();
	}

	public static class JNINativeWrapper {
		// Android wraps a marshal method so that a managed exception reaches Java; the stand-in VM has no Java caller.
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
	}

	public static class ResourceIdManager {
		// Android copies the app's resource ids into its libraries' Resource classes; here the app has no library.
		public static void UpdateIdValues() { }
	}
}

namespace Java.Interop {
	public readonly struct JniObjectReference {
		public JniObjectReference(IntPtr handle) {
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public readonly struct JniArgumentValue {
		public JniArgumentValue(IntPtr value) {
			Value = value;
		}

		internal IntPtr Value { get; }
	}

	public sealed class JniType {
		internal JniType(string name) {
			Type = typeof(JniType).Assembly.GetType(name.Replace('/', '.').Replace('$', '+')) ?? throw new TypeLoadException($"java.lang.NoClassDefFoundError: {name}");
			PeerReference = new JniObjectReference(JNIEnv.NewLocalRef(Type));
		}

		internal Type Type { get; }

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) {
			JniPeerType = new JniType(jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			StaticMethods = new JniStaticMethods(JniPeerType);
			InstanceMethods = new JniInstanceMethods(JniPeerType);
		}

		public JniType JniPeerType { get; }

		public Type ManagedPeerType { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniInstanceMethods InstanceMethods { get; }

		// Runs the Java method named before the '.' of the id, on target (null for a static method), with as many
		// arguments as it takes; the result comes back as a new local reference.
		static unsafe JniObjectReference Invoke(JniType type, string encodedMember, object? target, JniArgumentValue* parameters) {
			string name = encodedMember.Substring(0, encodedMember.IndexOf('.'));
			MethodInfo method = type.Type.GetMethod(name) ?? throw new MissingMethodException($"java.lang.NoSuchMethodError: {encodedMember}");
			object?[] arguments = new object?[method.GetParameters().Length];
			for (int i = 0; i < arguments.Length; i++) {
				arguments[i] = JNIEnv.GetJavaObject(parameters[i].Value);
			}
			return new JniObjectReference(JNIEnv.NewLocalRef(method.Invoke(target, arguments)));
		}

		public sealed class JniStaticMethods {
			readonly JniType type;

			internal JniStaticMethods(JniType type) {
				this.type = type;
			}

			public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => Invoke(type, encodedMember, null, parameters);
		}

		// The stand-in Java classes have no Java subclasses, so a virtual and a nonvirtual call run the same method.
		public sealed class JniInstanceMethods {
			readonly JniType type;

			internal JniInstanceMethods(JniType type) {
				this.type = type;
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) => Invoke(type, encodedMember, JNIEnv.GetJavaObject(self.Handle), parameters);

			public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters) => Invoke(type, encodedMember, JNIEnv.GetJavaObject(self.Handle), parameters);
		}
	}
}

namespace Java.Lang {
	public abstract class Object : IDisposable {
		protected Object(IntPtr handle, JniHandleOwnership transfer) {
			// A reference handed over is kept; a borrowed one is copied, so the wrapper owns the one it holds.
			Handle = transfer == JniHandleOwnership.TransferLocalRef ? handle : JNIEnv.NewLocalRef(JNIEnv.GetJavaObject(handle));
		}

		public IntPtr Handle { get; private set; }

		public abstract JniPeerMembers JniPeerMembers { get; }

		protected abstract nint ThresholdClass { get; }

		protected abstract Type ThresholdType { get; }

		public void Dispose() {
			JNIEnv.DeleteLocalRef(Handle);
			Handle = IntPtr.Zero;
		}

		public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : Object {
			if (handle == IntPtr.Zero) {
				return null;
			}
			return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null)!;
		}

		public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : Object => GetObject<T>(handle, transfer);
	}
}
