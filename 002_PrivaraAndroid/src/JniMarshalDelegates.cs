using System;

// The other marshal delegates of this assembly come from 003's JniMarshalDelegates.cs, linked in the project file.
internal delegate IntPtr _JniMarshal_PPL_L(IntPtr jnienv, IntPtr klass, IntPtr p0);
