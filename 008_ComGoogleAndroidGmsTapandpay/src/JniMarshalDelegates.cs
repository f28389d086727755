using System;

// The other marshal delegates of this assembly come from 003's JniMarshalDelegates.cs, linked in the project file.
internal delegate void _JniMarshal_PPLI_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate IntPtr _JniMarshal_PPL_L(IntPtr jnienv, IntPtr klass, IntPtr p0);
