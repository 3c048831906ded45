using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CA1416 // '_JniMarshal_PPXX_X' is supported on: 'android'
delegate void _JniMarshal_PPIF_V (IntPtr jnienv, IntPtr klass, int p0, float p1);

delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);

delegate void _JniMarshal_PPLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);

delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);

/// <summary>
/// For example, PPLLZIII_L takes env, class, two references, a bool and three ints, and returns a
/// reference.
/// </summary>
delegate IntPtr _JniMarshal_PPLLZIII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2, int p3, int p4, int p5);

delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);

delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);

delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
#pragma warning restore CA1416
