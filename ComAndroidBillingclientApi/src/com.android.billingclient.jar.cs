/*
 * Wraps the Java `QueryProductDetailsParams` class and its nested `Product` and `Builder` classes
 * so managed code can build a product-details query through JNI. The usual flow is to obtain a
 * `Product.Builder` from `Product.NewBuilder`, call `SetProductId` and `SetProductType`, then
 * `Build` a `Product`. Products are then gathered into a list, passed to
 * `QueryProductDetailsParams.NewBuilder().SetProductList`, and `Build` is called. Each type keeps
 * its own static `_members` table, which maps the JNI class name to the managed type and resolves
 * every method by its "name.signature" id. The builders' static `n_*` callbacks let Java reach
 * managed overrides of `Build` and the setters.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Billingclient.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams']"
	[global::Android.Runtime.Register ("com/android/billingclient/api/QueryProductDetailsParams", DoNotGenerateAcw=true)]
	public sealed class QueryProductDetailsParams : global::Java.Lang.Object {
		
		/// <summary>
		/// Raw JNI class handle for `com/android/billingclient/api/QueryProductDetailsParams`, read
		/// from the shared `_members` table; `new` hides the base class's handle, so each binding
		/// type reports its own Java class.
		/// </summary>
		internal static new nint class_ref { 
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` machinery this type's member table, so inherited
		/// helpers resolve methods against this Java class rather than `java.lang.Object`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against when it chooses between a virtual and a
		/// non-virtual JNI call for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with `ThresholdClass`, taken from `_members.ManagedPeerType`, so it
		/// stays in step with the type registered in `_members`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java object; `transfer` states whether this
		/// wrapper takes over, or only borrows, the JNI reference it is given.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.Register contract.")]
		internal QueryProductDetailsParams (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams']/method[@name='newBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newBuilder", "()Lcom/android/billingclient/api/QueryProductDetailsParams$Builder;", "")]
		public unsafe static global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Builder NewBuilder ()
		{
			// The id is the Java method name, a dot, then its JNI signature; here "()" means no
			// parameters and the return type is the nested `Builder` class.
			const string __id = "newBuilder.()Lcom/android/billingclient/api/QueryProductDetailsParams$Builder;";
			try {
				// Static call with no argument array, because the Java method takes no parameters.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// `TransferLocalRef` makes the returned wrapper take ownership of the local
				// reference from the call, so this method deletes nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Builder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams']/method[@name='zzb' and count(parameter)=0]"
		[global::Android.Runtime.Register ("zzb", "()Ljava/lang/String;", "")]
		public unsafe string Zzb ()
		{
			// Signature "()Ljava/lang/String;" means no parameters and a Java `String` result.
			const string __id = "zzb.()Ljava/lang/String;";
			try {
				// Called non-virtually and registered without a connector, so managed subclasses
				// cannot override it and the Java implementation in this class always runs.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Turns the returned Java string into a .NET string and, through
				// `TransferLocalRef`, releases the local reference in the process.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Shared per-type JNI lookup table that every property and method above reads; it ties the
		/// Java class name to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/billingclient/api/QueryProductDetailsParams", typeof (global::Com.Android.Billingclient.Api.QueryProductDetailsParams));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Builder']"
		[global::Android.Runtime.Register ("com/android/billingclient/api/QueryProductDetailsParams$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Cached delegate for the `build` connector; it stays null until Java first needs to
			/// call into a managed override of `Build`.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named in the `Register` attribute on `Build`, and creates the marshalling delegate
			/// once on first use. `CreateDelegate` wraps `n_Build` so that exceptions are handled
			/// at the JNI boundary.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
				return cb_build;
			}

			/// <summary>
			/// Entry point from Java: finds the managed peer for `native__this` without taking
			/// ownership (the Java caller keeps its reference), runs the possibly overridden
			/// `Build`, and returns a new local handle for Java to own.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
			}

#pragma warning restore 0169

			/// <summary>
			/// Cached connector delegate for `setProductList`, filled lazily by the handler method
			/// below.
			/// </summary>
			static Delegate cb_setProductList_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the `Register` attribute on `SetProductList`; wraps
			/// `n_SetProductList_Ljava_util_List_` in a delegate the first time it is needed.
			/// </summary>
			static Delegate GetSetProductList_Ljava_util_List_Handler ()
			{
				if (cb_setProductList_Ljava_util_List_ == null)
					cb_setProductList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetProductList_Ljava_util_List_));
				return cb_setProductList_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed bridge for `setProductList`: it looks up the builder peer and the
			/// list argument, calls the managed method, and returns its result as a JNI local
			/// handle.
			/// </summary>
			static IntPtr n_SetProductList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productList)
			{
				global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Views the incoming `java.util.List` as a managed `IList` of `Product`;
				// `DoNotTransfer` leaves the Java caller owning the list reference.
				global::System.Collections.Generic.IList<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product> productList = global::Android.Runtime.JavaList<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product>.FromJniHandle (native_productList, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetProductList (productList));
			}

#pragma warning restore 0169

			/// <summary>
			/// JNI class handle for the nested `QueryProductDetailsParams$Builder` class, distinct
			/// from the outer class's handle.
			/// </summary>
			internal static new nint class_ref { 
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected rather than internal, so managed subclasses can derive from this builder
			/// and be wrapped around existing Java instances.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.Register contract.")]
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/android/billingclient/api/QueryProductDetailsParams;", "GetBuildHandler")]
			public virtual unsafe global::Com.Android.Billingclient.Api.QueryProductDetailsParams? Build ()
			{
				// Signature "()L…QueryProductDetailsParams;" means no parameters, and the method
				// returns the built outer object.
				const string __id = "build.()Lcom/android/billingclient/api/QueryProductDetailsParams;";
				try {
					// A virtual call, so a Java subclass's `build` runs; when a managed subclass
					// calls this base method, the threshold properties let the call go to this
					// Java class's own `build` instead of back into the override.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java result in the outer managed type, which takes ownership of
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Builder']/method[@name='setProductList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("setProductList", "(Ljava/util/List;)Lcom/android/billingclient/api/QueryProductDetailsParams$Builder;", "GetSetProductList_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Builder? SetProductList (global::System.Collections.Generic.IList<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product?>? productList)
			{
				// Signature "(Ljava/util/List;)L…Builder;" means one `java.util.List` argument,
				// and the method returns a builder.
				const string __id = "setProductList.(Ljava/util/List;)Lcom/android/billingclient/api/QueryProductDetailsParams$Builder;";
				// Produces a JNI local handle for a Java list corresponding to `productList`; the
				// `finally` block below deletes this handle.
				IntPtr native_productList = global::Android.Runtime.JavaList<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product>.ToLocalJniHandle (productList);
				try {
					// One stack slot per Java parameter; the buffer lives only until this method
					// returns, which is long enough because the call is synchronous.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_productList);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Builder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the list handle in `finally` frees it whether the Java call returns
					// or throws, so local references do not pile up on a long-lived thread.
					JNIEnv.DeleteLocalRef (native_productList);
					// Keeps `productList` reachable until the Java call has finished, so the GC
					// cannot reclaim it while Java may still be using the handle taken from it.
					global::System.GC.KeepAlive (productList);
				}
			}

			/// <summary>
			/// Member table for the nested `Builder`; its JNI name uses `$` for the nested class,
			/// and it must match the `Register` attribute on the class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/billingclient/api/QueryProductDetailsParams$Builder", typeof (global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Builder));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Product']"
		[global::Android.Runtime.Register ("com/android/billingclient/api/QueryProductDetailsParams$Product", DoNotGenerateAcw=true)]
		public class Product : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle for `QueryProductDetailsParams$Product`, resolved through this
			/// nested type's own `_members`.
			/// </summary>
			internal static new nint class_ref { 
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime wrapping constructor; being protected, it also lets managed subclasses of
			/// `Product` be created around Java instances.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.Register contract.")]
			protected Product (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Product']/method[@name='newBuilder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("newBuilder", "()Lcom/android/billingclient/api/QueryProductDetailsParams$Product$Builder;", "")]
			public unsafe static global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder NewBuilder ()
			{
				// Returns the builder nested inside `Product`, which differs from the outer
				// class's `NewBuilder` in both signature and return type.
				const string __id = "newBuilder.()Lcom/android/billingclient/api/QueryProductDetailsParams$Product$Builder;";
				try {
					// Static call on the `Product` class with no arguments; the result is a local
					// reference that the next line's wrapper takes over.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Product']/method[@name='zza' and count(parameter)=0]"
			[global::Android.Runtime.Register ("zza", "()Ljava/lang/String;", "")]
			public unsafe string Zza ()
			{
				// No-argument method returning a Java `String`, invoked through the `Product`
				// member table.
				const string __id = "zza.()Ljava/lang/String;";
				try {
					// Non-virtual, with no connector, so the Java implementation on `Product` runs
					// no matter what subclass the instance has.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Product']/method[@name='zzb' and count(parameter)=0]"
			[global::Android.Runtime.Register ("zzb", "()Ljava/lang/String;", "")]
			public unsafe string Zzb ()
			{
				// Same pattern as `Zza`, with a different Java method name and the same `String`
				// signature.
				const string __id = "zzb.()Ljava/lang/String;";
				try {
					// Non-virtual call resolved against `Product`'s own member table, not the
					// outer class's method of the same name.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Member table for `Product`; all of `Product`'s properties and methods read it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/billingclient/api/QueryProductDetailsParams$Product", typeof (global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Product$Builder']"
			[global::Android.Runtime.Register ("com/android/billingclient/api/QueryProductDetailsParams$Product$Builder", DoNotGenerateAcw=true)]
			public class Builder : global::Java.Lang.Object {
				/// <summary>
				/// Lazily filled connector delegate for the inner builder's `build`, kept separate
				/// from the outer builder's field of the same name.
				/// </summary>
				static Delegate cb_build;
#pragma warning disable 0169
				static Delegate GetBuildHandler ()
				{
					if (cb_build == null)
						cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
					return cb_build;
				}

				/// <summary>
				/// Java-to-managed bridge for the inner builder's `build`: borrows the Java
				/// reference to find the peer, calls the managed `Build`, and returns a local
				/// handle to the `Product`.
				/// </summary>
				static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
				{
					return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
				}

#pragma warning restore 0169

				/// <summary>
				/// Cached connector delegate for `setProductId`, created on first use by the
				/// handler below.
				/// </summary>
				static Delegate cb_setProductId_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetSetProductId_Ljava_lang_String_Handler ()
				{
					if (cb_setProductId_Ljava_lang_String_ == null)
						cb_setProductId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetProductId_Ljava_lang_String_));
					return cb_setProductId_Ljava_lang_String_;
				}

				/// <summary>
				/// Bridge for `setProductId`: it looks up the peer and turns the Java string into a
				/// .NET string before calling the managed setter.
				/// </summary>
				static IntPtr n_SetProductId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productId)
				{
					global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					// `DoNotTransfer` because the string reference belongs to the Java caller, so
					// this bridge must not delete it.
					string? productId = global::Android.Runtime.JNIEnv.GetString (native_productId, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.SetProductId (productId));
				}

#pragma warning restore 0169

				/// <summary>
				/// Cached connector delegate for `setProductType`, following the same lazy pattern
				/// as the other builder callbacks.
				/// </summary>
				static Delegate cb_setProductType_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetSetProductType_Ljava_lang_String_Handler ()
				{
					if (cb_setProductType_Ljava_lang_String_ == null)
						cb_setProductType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetProductType_Ljava_lang_String_));
					return cb_setProductType_Ljava_lang_String_;
				}

				/// <summary>
				/// Bridge for `setProductType`; it has the same shape as the `setProductId` bridge
				/// above but passes the type string to `SetProductType`.
				/// </summary>
				static IntPtr n_SetProductType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productType)
				{
					global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					string? productType = global::Android.Runtime.JNIEnv.GetString (native_productType, JniHandleOwnership.DoNotTransfer);
					return JNIEnv.ToLocalJniHandle (__this.SetProductType (productType));
				}

#pragma warning restore 0169

				/// <summary>
				/// JNI class handle for `QueryProductDetailsParams$Product$Builder`, the innermost
				/// nested type.
				/// </summary>
				internal static new nint class_ref { 
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override nint ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Protected wrapping constructor; it allows managed subclasses, which the
				/// connector callbacks above then reach from Java.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy Android.Runtime.Register contract.")]
				protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Product$Builder']/method[@name='build' and count(parameter)=0]"
				[global::Android.Runtime.Register ("build", "()Lcom/android/billingclient/api/QueryProductDetailsParams$Product;", "GetBuildHandler")]
				public virtual unsafe global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product? Build ()
				{
					// Signature "()L…$Product;" means no parameters, and the method returns the
					// built `Product`.
					const string __id = "build.()Lcom/android/billingclient/api/QueryProductDetailsParams$Product;";
					try {
						// Virtual call, so overrides on either side are honoured; the threshold
						// properties decide whether a non-virtual call is made when a managed
						// subclass calls the base.
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Product$Builder']/method[@name='setProductId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setProductId", "(Ljava/lang/String;)Lcom/android/billingclient/api/QueryProductDetailsParams$Product$Builder;", "GetSetProductId_Ljava_lang_String_Handler")]
				public virtual unsafe global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder? SetProductId (string? productId)
				{
					// One `java.lang.String` parameter; the method returns the same nested builder
					// type, which allows chained calls.
					const string __id = "setProductId.(Ljava/lang/String;)Lcom/android/billingclient/api/QueryProductDetailsParams$Product$Builder;";
					// Creates a Java string local reference from `productId`; it must be released
					// in `finally` because nothing else owns it.
					IntPtr native_productId = global::Android.Runtime.JNIEnv.NewString (productId);
					try {
						// A single argument slot holding the string handle, valid only for the
						// duration of the call below.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_productId);
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
						// Releases the string handle whether the call returns or throws; no
						// `KeepAlive` is needed because a .NET string has no Java peer.
						JNIEnv.DeleteLocalRef (native_productId);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.android.billingclient.api']/class[@name='QueryProductDetailsParams$Product$Builder']/method[@name='setProductType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setProductType", "(Ljava/lang/String;)Lcom/android/billingclient/api/QueryProductDetailsParams$Product$Builder;", "GetSetProductType_Ljava_lang_String_Handler")]
				public virtual unsafe global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder? SetProductType (string? productType)
				{
					// Same signature shape as `setProductId`, with the method name
					// `setProductType`.
					const string __id = "setProductType.(Ljava/lang/String;)Lcom/android/billingclient/api/QueryProductDetailsParams$Product$Builder;";
					// A new local reference for the type string, owned by this method until the
					// `finally` block deletes it.
					IntPtr native_productType = global::Android.Runtime.JNIEnv.NewString (productType);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_productType);
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
						// Frees the type string reference on every exit path, so a throwing Java
						// call does not leak it.
						JNIEnv.DeleteLocalRef (native_productType);
					}
				}

				/// <summary>
				/// Member table for the innermost builder; its JNI name chains both nestings with
				/// `$` and must match the class's `Register` attribute.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/billingclient/api/QueryProductDetailsParams$Product$Builder", typeof (global::Com.Android.Billingclient.Api.QueryProductDetailsParams.Product.Builder));
			}
		}
	}
}
