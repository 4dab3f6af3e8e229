using System;

// The marshal delegate types that the binding generator writes beside a binding: P is a pointer argument
// (JNIEnv*, this or class, an object reference), L the returned object reference.
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
