/*
 * Lets native structures hold managed objects, declares the native and Win32 entry points the
 * surrounding code calls, and drives the module's load and unload bookkeeping. Several helper
 * families (ja/jb/jc/jd, jw/jx/jy, li/lj/lk, lt/lu/lv, me/mf/mg) store a GCHandle's IntPtr in the
 * first eight bytes of a native struct: an allocate call writes the handle, read calls cast Target
 * back, and a free call releases the handle and zeroes the slot. Loading runs through ix, which
 * records a stage message, bumps the bo counter inside a constrained region and calls iq; on
 * failure iw undoes the count and the last stored message goes to mp. Unload runs through iv and
 * it, which invoke the exit callbacks, use bg as a run-once latch and clear the flags hy tests. jk
 * and jm keep the cc counter and must be called in matched pairs, and mm sends a few window
 * messages to MaxSpinner and the rest to DefWindowProcA.
 */
[assembly: System.Reflection.AssemblyVersionAttribute("1.0.4495.39789")]

/// <summary>
/// Every member is static, so the fields below are one shared copy for all callers. Apart from the
/// Interlocked calls in iv, iw and ix, nothing here serialises access to them.
/// </summary>
internal class Module1 {
    /// <summary>
    /// FixedAddressValueType keeps a static value-type field at one address for its whole lifetime,
    /// so native code may keep a pointer to it. The same attribute is on every field in this class.
    /// av goes back to the zero value of b.Progress.State when ie runs.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State av;

    /// <summary>
    /// Set back to false by ic.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ax;

    /// <summary>
    /// Set back to the zero value of b.Progress.State by ii.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State ba;

    /// <summary>
    /// Set back to the zero value of b.Progress.State by ig.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State bd;

    /// <summary>
    /// Run-once latch for iv. Interlocked.Exchange flips it from 0 to 1 the first time iv gets past
    /// its checks, and ib sets it back to 0 so iv can run again.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int bg;

    /// <summary>
    /// Gate for iv. While it is 0, iv returns without doing anything. ia resets it to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int bi;

    /// <summary>
    /// Set back to the zero value of b.Progress.State by ih.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State bl;

    /// <summary>
    /// Slot count of the per-app-domain exit list. _initatexit_app_domain sets it to 32, which is
    /// the 256-byte block divided by 8-byte function pointers.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the per-app-domain exit list. It holds the value returned by _encode_pointer for
    /// the AllocHGlobal block, not the raw address.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// End marker of the per-app-domain exit list. _initatexit_app_domain sets it equal to the
    /// start, so the list begins empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Nesting count kept by jk and jm. jk adds one per call, and jm subtracts one and calls ji
    /// when the count reaches zero.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int cc;

    /// <summary>
    /// Raw pointer-sized value that jf turns back into a GCHandle when it is non-null. jk sets it
    /// to null before calling jg.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* cd;

    /// <summary>
    /// MethodImplOptions.Unmanaged with no DllImport marks a method whose body is native code in
    /// this same module. PreserveSig keeps the signature exactly as written.
    /// SuppressUnmanagedCodeSecurity skips the runtime's stack walk for unmanaged-code permission
    /// on each call. The same attribute set recurs on every body-less declaration below.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// _amsg_exit, __security_init_cookie, _cexit, terminate and _purecall carry C runtime names.
    /// Of these, only _cexit is called in this class, from it during teardown.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void _amsg_exit(int p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Win32 Sleep suspends the calling thread for the given number of milliseconds.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// mp has two overloads, with and without an exception. ix calls the two-argument form with the
    /// last stored stage message and the caught exception, or with a null exception when the thrown
    /// object is not a System.Exception.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void mp(string p0, System.Exception p1);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void mp(string p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void mq();

    /// <summary>
    /// iw calls this with the exception that stopped the load first and any exception thrown during
    /// its own cleanup second, or null for a non-Exception throw.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void mr(System.Exception p0, System.Exception p1);

    /// <summary>
    /// ip passes iv to this, wrapped in a new System.EventHandler.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void ms(System.EventHandler p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void _cexit();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void terminate();

    /// <summary>
    /// _encode_pointer and _decode_pointer convert a pointer to and from an encoded form. Both
    /// atexit initialisers keep only the encoded value of their AllocHGlobal block, so a reader of
    /// those fields has to decode before dereferencing.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* _encode_pointer(void* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* _decode_pointer(void* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* _encoded_null();

    /// <summary>
    /// The parameter is an _EXCEPTION_POINTERS pointer, the record Windows hands to
    /// structured-exception filters, and the int result is the filter's verdict.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Like most two-letter native declarations below, mu takes a pointer to the struct it works on
    /// as its first argument and returns a pointer of that same type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe Class_ID* mu(Class_ID* p0, uint p1, uint p2);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe Interface_ID* mv(Interface_ID* p0, Interface_ID* p1);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe MaxSDK.AssetManagement.AssetId* mw(MaxSDK.AssetManagement.AssetId* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe IPoint2* mx(IPoint2* p0, IPoint2* p1);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe AColor* my(AColor* p0, AColor* p1);

    /// <summary>
    /// mz and na both take a TimeChangeCallback pointer. na also takes a uint and returns an
    /// untyped pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void mz(TimeChangeCallback* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* na(TimeChangeCallback* p0, uint p1);

    /// <summary>
    /// nb has three overloads: (CStr*, CStr*), (CStr*, sbyte*) and (CStr*). kc uses the
    /// one-argument form on a ManagedServices.ad reinterpreted as CStr.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CStr* nb(CStr* p0, CStr* p1);

    /// <summary>
    /// kd calls this with a ManagedServices.ad pointer reinterpreted as CStr.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void nc(CStr* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* nd(ulong p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ne(void* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void nf(void* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ng(FPValue* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int _purecall();

    /// <summary>
    /// GetCOREInterface, GetCOREInterface9, GetCOREInterface10, GetCOREInterface11 and
    /// GetCOREInterface12 are separate entry points, and each returns its own interface type.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe Interface* GetCOREInterface();

    /// <summary>
    /// MarshalAs U1 makes the native side return a single byte, the size of a C++ bool, instead of
    /// the four-byte Win32 BOOL the marshaler assumes for bool by default. Every bool return and
    /// bool parameter marked this way below follows the same rule.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool nh(int p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HICON__* ni(HWND__* p0, int p1, HICON__* p2);

    /// <summary>
    /// Declared alongside EnableAccelerators and AcceleratorsEnabled further down.
    /// AcceleratorsEnabled returns int rather than bool, so callers compare it with zero.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void DisableAccelerators();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe Interface10* GetCOREInterface10();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ConfigManager* getCfgMgr();

    /// <summary>
    /// Win32 WritePrivateProfileStringA takes section, key, value and file name as ANSI strings,
    /// hence sbyte*. It returns nonzero on success. GetPrivateProfileIntA, declared further down,
    /// reads an integer back and returns its third argument when the key is absent.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int WritePrivateProfileStringA(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// The overload taking sbyte* accepts a null-terminated ANSI string rather than another CStr.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CStr* nb(CStr* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CStr* nb(CStr* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* nj(CStr* p0);

    /// <summary>
    /// nk takes a char* pointer, which is UTF-16 text, where the nb overloads take sbyte*.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CStr* nk(CStr* p0, char* p1);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HICON__* GetPanCursor();

    /// <summary>
    /// nl, nm, nn, no, np and nq all take a MaxSDK.Util.Path pointer as their first argument. no
    /// returns a one-byte bool, and nq returns an ANSI string pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe MaxSDK.Util.Path* nl(MaxSDK.Util.Path* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void nm(MaxSDK.Util.Path* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe MaxSDK.Util.Path* nn(MaxSDK.Util.Path* p0, MaxSDK.Util.Path* p1);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool no(MaxSDK.Util.Path* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe MaxSDK.Util.Path* np(MaxSDK.Util.Path* p0, MaxSDK.Util.Path* p1);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* nq(MaxSDK.Util.Path* p0);

    /// <summary>
    /// nr takes the MaxSDK.MaxCustomCursor enum by value and returns an icon handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HICON__* nr(MaxSDK.MaxCustomCursor p0);

    /// <summary>
    /// Win32 GetClassLongPtrA reads a value stored in the window class at the given index. It
    /// returns the pointer-sized value as ulong here, while GetWindowLongPtrA below returns long.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ulong GetClassLongPtrA(HWND__* p0, int p1);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void EnableAccelerators();

    /// <summary>
    /// ns, nt and nu all operate on a Hold pointer. nu also takes an ANSI string.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ns(Hold* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int nt(Hold* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void nu(Hold* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe sbyte* nv(ConfigManager* p0);

    /// <summary>
    /// Win32 GetPrivateProfileIntA takes section, key, default value and file name. It returns the
    /// default when the key is missing or is not a number.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint GetPrivateProfileIntA(sbyte* p0, sbyte* p1, int p2, sbyte* p3);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern UtilityInterface.EProductID nw();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe IAppInternal* GetIAppInternal();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int AcceleratorsEnabled();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe Interface9* GetCOREInterface9();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe IColorManager* GetColorManager();

    /// <summary>
    /// Win32 GetKeyboardState fills a 256-byte buffer, one byte per virtual key, so the pointer
    /// passed must reach at least 256 bytes.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int GetKeyboardState(byte* p0);

    /// <summary>
    /// Win32 GetAsyncKeyState returns a short whose high bit is set while the key is down, so a
    /// negative result means pressed.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern short GetAsyncKeyState(int p0);

    /// <summary>
    /// nx takes an ActionItem pointer and returns int. ny, nz, oa and ob below read from an
    /// ActionTable, and oa and ob each take an int and return an ActionItem pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int nx(ActionItem* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe Interface11* GetCOREInterface11();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe MacroDir* GetMacroScriptDir();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe Interface12* GetCOREInterface12();

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe CStr* ny(ActionTable* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int nz(ActionTable* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ActionItem* oa(ActionTable* p0, int p1);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ActionItem* ob(ActionTable* p0, int p1);

    /// <summary>
    /// Second overload of mx, with one IPoint2 argument where the first takes two. my below
    /// likewise gains an overload taking four ints besides the one taking two AColor pointers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe IPoint2* mx(IPoint2* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe AColor* my(AColor* p0, int p1, int p2, int p3, int p4);

    /// <summary>
    /// oc, od, oe, both of overloads, og, oj and ok all take an HSVCallback pointer first. of
    /// differs between its two forms only in whether the color is a uint or an AColor pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void oc(HSVCallback* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void od(HSVCallback* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void oe(HSVCallback* p0, int p1);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void of(HSVCallback* p0, uint p1, int p2);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void of(HSVCallback* p0, AColor* p1, int p2);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* og(HSVCallback* p0, uint p1);

    /// <summary>
    /// oh takes a MaxSDK.ah pointer, a bool pointer and a bool passed by value as a single byte. oi
    /// takes only the MaxSDK.ah pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe MaxSDK.ah* oh(MaxSDK.ah* p0, bool* p1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void oi(MaxSDK.ah* p0);

    /// <summary>
    /// CreateColorPicker has two overloads that differ only in the second argument: an AColor
    /// pointer here, a packed uint in the next one. The parent window, position, callback, ANSI
    /// title and trailing int are the same in both.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ColorPicker* CreateColorPicker(HWND__* p0, AColor* p1, IPoint2* p2, HSVCallback* p3, sbyte* p4, int p5);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ColorPicker* CreateColorPicker(HWND__* p0, uint p1, IPoint2* p2, HSVCallback* p3, sbyte* p4, int p5);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void oj(HSVCallback* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ok(HSVCallback* p0);

    /// <summary>
    /// Takes the same twelve parameters as CreateWindowExA declared further down. The
    /// IsolationAware form is the Windows wrapper that makes the call inside an activation context,
    /// the mechanism also served by CreateActCtxW, ActivateActCtx, DeactivateActCtx, QueryActCtxW
    /// and FindActCtxSectionStringW here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HWND__* IsolationAwareCreateWindowExA(uint p0, sbyte* p1, sbyte* p2, uint p3, int p4, int p5, int p6, int p7, HWND__* p8, HMENU__* p9, HINSTANCE__* p10, void* p11);

    /// <summary>
    /// ol, om, oo and op take a MaxSDK.aj pointer first. ol also takes an IColorSwatch pointer, oo
    /// returns one, and op returns a one-byte bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe MaxSDK.aj* ol(MaxSDK.aj* p0, IColorSwatch* p1);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void om(MaxSDK.aj* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe IColorSwatch* oo(MaxSDK.aj* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool op(MaxSDK.aj* p0);

    /// <summary>
    /// Win32 FindActCtxSectionStringW looks up a UTF-16 string key in a section of the active
    /// activation context and fills the keyed-data record. It returns nonzero when found.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int FindActCtxSectionStringW(uint p0, _GUID* p1, uint p2, char* p3, tagACTCTX_SECTION_KEYED_DATA* p4);

    /// <summary>
    /// Win32 OutputDebugStringA sends a null-terminated ANSI string to an attached debugger.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void OutputDebugStringA(sbyte* p0);

    /// <summary>
    /// Win32 SetLastError and GetLastError write and read the calling thread's last-error code.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern void SetLastError(uint p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern uint GetLastError();

    /// <summary>
    /// Win32 DeactivateActCtx takes flags and the cookie that ActivateActCtx wrote through its
    /// ulong pointer. The two calls must nest in order on the same thread.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern int DeactivateActCtx(uint p0, ulong p1);

    /// <summary>
    /// Win32 GetModuleFileNameW writes at most the third argument's count of UTF-16 characters. It
    /// returns the number written, and a long path is truncated to fit.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe IColorSwatch* GetIColorSwatch(HWND__* p0);

    /// <summary>
    /// Win32 LoadLibraryW loads a module by UTF-16 path and returns its handle, or null on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HINSTANCE__* LoadLibraryW(char* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe HWND__* CreateWindowExA(uint p0, sbyte* p1, sbyte* p2, uint p3, int p4, int p5, int p6, int p7, HWND__* p8, HMENU__* p9, HINSTANCE__* p10, void* p11);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ActivateActCtx(void* p0, ulong* p1);

    /// <summary>
    /// Win32 DefWindowProcA is the default handler for a window message. mm forwards every message
    /// it does not route to MaxSpinner here.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe long DefWindowProcA(HWND__* p0, uint p1, ulong p2, long p3);

    /// <summary>
    /// Win32 CreateActCtxW builds an activation context from the description record and returns its
    /// handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* CreateActCtxW(tagACTCTXW* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int QueryActCtxW(uint p0, void* p1, void* p2, uint p3, void* p4, ulong p5, ulong* p6);

    /// <summary>
    /// Win32 GetModuleHandleExW writes the module handle through the HINSTANCE__** argument and
    /// returns nonzero on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int GetModuleHandleExW(uint p0, char* p1, HINSTANCE__** p2);

    /// <summary>
    /// Win32 MoveWindow takes left, top, width, height and a repaint flag, all as int.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int MoveWindow(HWND__* p0, int p1, int p2, int p3, int p4, int p5);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ReleaseIColorSwatch(IColorSwatch* p0);

    /// <summary>
    /// oq, os and ot all take a window handle. oq and os also take or return an ak pointer, the
    /// same struct whose first eight bytes lt, lu, lv and lw use as a GCHandle slot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ak* oq(HWND__* p0, ak* p1, int p2);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ak* os(HWND__* p0, int p1, ak* p2);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ot(HWND__* p0, int p1, int p2);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as an identifier. The method takes a ulong byte
    /// count and returns an untyped pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// Win32 DestroyWindow returns nonzero on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int DestroyWindow(HWND__* p0);

    /// <summary>
    /// Win32 GetWindowRect fills the RECT with the window's bounds in screen coordinates.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int GetWindowRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Win32 GetWindowLongPtrA and SetWindowLongPtrA read and replace a pointer-sized window value
    /// at an index. The setter returns the previous value.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe long GetWindowLongPtrA(HWND__* p0, int p1);

    /// <summary>
    /// ls passes an ak pointer here when bit 0 of its flags is set.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void delete(void* p0);

    /// <summary>
    /// Win32 InvalidateRect treats a null RECT pointer as the whole client area. The int selects
    /// whether the background is erased.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe long SetWindowLongPtrA(HWND__* p0, int p1, long p2);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ou(void* p0);

    /// <summary>
    /// ov, ow and ng take an FPValue pointer. ov also returns one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe FPValue* ov(FPValue* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ow(FPValue* p0);

    /// <summary>
    /// ExecuteMAXScriptScript takes ANSI script text, an int and an FPValue pointer, and returns
    /// int.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe int ExecuteMAXScriptScript(sbyte* p0, int p1, FPValue* p2);

    /// <summary>
    /// ox, oy, oz and pa take a MaxSDK.ao pointer first. ox also takes an ISpinnerControl pointer
    /// and oz returns one. pb, pc and pd follow the same shape with MaxSDK.ap and ICustEdit.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe MaxSDK.ao* ox(MaxSDK.ao* p0, ISpinnerControl* p1);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void oy(MaxSDK.ao* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ISpinnerControl* oz(MaxSDK.ao* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool pa(MaxSDK.ao* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe MaxSDK.ap* pb(MaxSDK.ap* p0, ICustEdit* p1);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void pc(MaxSDK.ap* p0);

    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ICustEdit* pd(MaxSDK.ap* p0);

    /// <summary>
    /// GetISpinner and GetICustEdit each take a control window handle and return an interface
    /// pointer. ReleaseISpinner and ReleaseICustEdit each take that interface pointer back.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ISpinnerControl* GetISpinner(HWND__* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ReleaseISpinner(ISpinnerControl* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe void ReleaseICustEdit(ICustEdit* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe ICustEdit* GetICustEdit(HWND__* p0);

    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    public static extern unsafe IPathConfigMgr* pe();

    /// <summary>
    /// GetSpecDir takes an int and two ANSI string pointers and returns a one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool GetSpecDir(int p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Returns true in three cases: when __native_dllmain_reason equals uint.MaxValue; otherwise
    /// when __native_vcclrit_reason does not equal uint.MaxValue; otherwise when
    /// __native_dllmain_reason is neither 1 nor 0. For example, dllmain 1 with vcclrit MaxValue
    /// gives false, and dllmain 2 with vcclrit MaxValue gives true. The int flags and byte casts
    /// only turn comparisons into 0 or 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool hu() {
        int hasDllMainReason;
        if (__native_dllmain_reason == uint.MaxValue) {
            hasDllMainReason = 0;
        }
        else {
            hasDllMainReason = 1;
        }
    
        if ((byte)hasDllMainReason == 0) {
            return true;
        }
    
        int hasVcclritReason;
        if (__native_vcclrit_reason == uint.MaxValue) {
            hasVcclritReason = 0;
        }
        else {
            hasVcclritReason = 1;
        }
    
        if ((byte)hasVcclritReason != 0) {
            return true;
        }
    
        int result;
        if ((byte)(__native_dllmain_reason == 1u ? 1 : 0) == 0 && (byte)(__native_dllmain_reason == 0u ? 1 : 0) == 0) {
            result = 1;
        }
        else {
            result = 0;
        }
    
        return (byte)result != 0;
    }

    /// <summary>
    /// Ignores cookie and always returns 0.
    /// </summary>
    internal static unsafe int hv(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so this is true when hw() holds and bk is false, or when
    /// hx() holds, bn is false and __native_startup_state is 0. Once it has run, bk and bn are
    /// false, so only the hw and hx results and the startup state decide the answer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool hy() {
        int result;
        if (hw() && !bk || hx() && !bn && __native_startup_state == 0) {
            result = 1;
        }
        else {
            result = 0;
        }
    
        return (byte)result != 0;
    }

    /// <summary>
    /// ia, ib, ic, ie, ig, ih and ii each put one static back to its zero value. Clearing bi makes
    /// later calls to iv do nothing, and clearing bg lets the run-once latch in iv fire again.
    /// </summary>
    internal static void ia() {
        bi = 0;
    }

    internal static void ib() {
        bg = 0;
    }

    internal static void ic() {
        ax = false;
    }

    /// <summary>
    /// Assigning the literal 0 to an enum field is allowed without a cast and yields its zero
    /// value, whether or not b.Progress.State names a member with that value.
    /// </summary>
    internal static void ie() {
        av = 0;
    }

    internal static void ig() {
        bd = 0;
    }

    internal static void ih() {
        bl = 0;
    }

    internal static void ii() {
        ba = 0;
    }

    /// <summary>
    /// Stores the failure text in the handle before calling hz. If hz throws while ix is on the
    /// stack, the catch in ix reads the text back through jd, so the report names this stage.
    /// </summary>
    internal static unsafe void ik(b.LanguageSupport* languageSupport) {
        jc((c*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        hz();
    }

    /// <summary>
    /// Replaces the stored failure text with the unload-registration message, then gives ms an
    /// EventHandler bound to iv. If the handoff throws under ix, this newer message is the one
    /// reported.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void ip(b.LanguageSupport* languageSupport) {
        jc((c*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
        ms(new System.EventHandler(iv));
    }

    /// <summary>
    /// Calls _app_exit_callback with no counter or latch checks, unlike iv. iw relies on this when
    /// rolling back a failed load.
    /// </summary>
    internal static void ir() {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback first and then clears bk, so hy's first branch can pass again. The C
    /// runtime is shut down through _cexit only when br was set, and clearing br afterwards makes a
    /// second call skip that part. Always returns 0.
    /// </summary>
    internal static unsafe int it(void* cookie) {
        _exit_callback();
        bk = false;
    
        if (br) {
            _cexit();
            __native_startup_state = 0;
            br = false;
        }
    
        // bn is cleared last whatever br was, so hy's second branch can pass again as long as
        // __native_startup_state is 0.
        bn = false;
        return 0;
    }

    /// <summary>
    /// Event handler that runs the exit path at most once per latch reset. The ReliabilityContract
    /// and PrePrepareMethod attributes ask for the method to be prepared ahead of time so it can
    /// run inside a constrained region.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute()]
    internal static void iv(object source, System.EventArgs arguments) {
        // Interlocked.Exchange returns the old value, so among concurrent or repeated events only
        // the first caller sees 0 and continues. Every later caller sees 1 and returns until ib
        // resets bg.
        if (bi != 0 && System.Threading.Interlocked.Exchange(ref bg, 1) == 0) {
            // The decrement happens before _app_exit_callback runs, and iu is called only by
            // whichever caller takes bo to zero. With bo at 2 the call leaves 1 and skips iu; with
            // bo at 1 it reaches 0 and iu runs after the callback.
            bool lastReference = System.Threading.Interlocked.Decrement(ref bo) == 0;
            _app_exit_callback();
    
            if ((byte)(lastReference ? 1 : 0) != 0) {
                iu();
            }
        }
    }

    /// <summary>
    /// Rolls back the increment of bo made in ix after a failed load. It undoes it the same way iv
    /// does on unload, but calls ir instead of reading bi and bg.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void iw(b.LanguageSupport* languageSupport, System.Exception innerException) {
        // Like iv, it tests for the zero crossing before the callback runs and acts on it
        // afterwards. iu runs only if this decrement was the last reference.
        try {
            bool lastReference = (byte)(System.Threading.Interlocked.Decrement(ref bo) == 0 ? 1 : 0) != 0;
            ir();
    
            if (lastReference) {
                iu();
            }
        }
        catch (System.Exception exception) {
            // An exception raised during rollback is not thrown on. It goes to mr together with
            // innerException, the error that stopped the load.
            mr(innerException, exception);
        }
        catch {
            // The parameterless catch handles thrown objects that are not System.Exception, so mr
            // gets null as its second argument.
            mr(innerException, null);
        }
    }

    /// <summary>
    /// Runs the guarded module load. The counter change on bo is paired with the incremented flag,
    /// so the catch blocks know whether rollback is needed.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void ix(b.LanguageSupport* languageSupport) {
        // Stays false if anything throws before the increment, and then neither catch calls iw.
        bool incremented = false;
    
        // PrepareConstrainedRegions before a try prepares the whole region ahead of time, so its
        // finally blocks cannot fail for lack of JIT or stack.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            // Stores the generic failure text first. ik or ip may overwrite it later, and
            // whichever text was stored last is what the catch blocks report.
            jc((c*)languageSupport, "The C++ module failed to load.\n");
    
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try exists only for its finally: in a constrained region the runtime runs
            // finally blocks without interruption by asynchronous aborts. The increment of bo and
            // the setting of incremented therefore happen together or not at all.
            try {
            }
            finally {
                System.Threading.Interlocked.Increment(ref bo);
                incremented = true;
            }
    
            // iq runs with bo already counted. Any throw from here reaches a catch with
            // incremented true.
            iq(languageSupport);
        }
        catch (System.Exception exception) {
            // Rolls back the bo increment only if it happened, and runs before the report so the
            // count is restored first.
            if (incremented) {
                iw(languageSupport, exception);
            }
    
            // jd returns the message most recently stored on this languageSupport, so the report
            // names the last stage reached.
            mp(jd((c*)languageSupport), exception);
        }
        catch {
            // Same path as above for a thrown object that is not a System.Exception. mp gets the
            // message with a null exception.
            if (incremented) {
                iw(languageSupport, null);
            }
    
            mp(jd((c*)languageSupport), (System.Exception)null);
        }
    }

    /// <summary>
    /// Allocates the handle for languageSupport by treating it as a c and running ja. It returns
    /// the same pointer so a caller can use the result directly.
    /// </summary>
    internal static unsafe b.LanguageSupport* iy(b.LanguageSupport* languageSupport) {
        ja((c*)languageSupport);
        return languageSupport;
    }

    /// <summary>
    /// Frees the handle that iy created. A second call, or a call without iy, finds 0 in the slot,
    /// and the GCHandle conversion then throws InvalidOperationException.
    /// </summary>
    internal static unsafe void iz(b.LanguageSupport* languageSupport) {
        jb((c*)languageSupport);
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and writes its IntPtr into the first eight
    /// bytes of root. The write uses a long, so root must point to at least eight writable bytes.
    /// jc fills the target later, and jb must free it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe c* ja(c* root) {
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)root = (long)handlePtr;
    
        return root;
    }

    /// <summary>
    /// Frees the handle stored in root, then zeroes the slot. If the slot already holds 0, the
    /// conversion from IntPtr.Zero throws InvalidOperationException before anything is freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void jb(c* root) {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Replaces the target of the existing handle in root with message and returns root for
    /// chaining. The handle must already come from ja; a zeroed slot makes the conversion throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe c* jc(c* root, string message) {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = (object)message;
    
        return root;
    }

    /// <summary>
    /// Reads the handle's target back as a string. It returns null if nothing was stored since ja,
    /// and the cast throws InvalidCastException if the target is not a string.
    /// </summary>
    internal static unsafe string jd(c* root) {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (string)handle.Target;
    }

    /// <summary>
    /// Rebuilds a GCHandle from the raw value in cd and returns it boxed as a ValueType, so callers
    /// must unbox it. A null cd gives a null result rather than an exception.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe System.ValueType jf() {
        if (cd != null) {
            nint handlePtr = new System.IntPtr(cd);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(handlePtr);
        }
    
        return null;
    }

    /// <summary>
    /// True exactly when jh() returns something non-null. The int result and byte cast only reduce
    /// that to a bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static bool jj() {
        int result;
        if (jh() == null) {
            result = 0;
        }
        else {
            result = 1;
        }
    
        return (byte)result != 0;
    }

    /// <summary>
    /// When jj is false, starts over. It passes a fresh object to jg after clearing cd and then
    /// sets cc to 0, so whatever count came before is dropped. The final increment runs on both
    /// paths: with cc at 5 and no jh result, cc goes to 0 and then 1; with a jh result, 5 becomes
    /// 6.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void jk() {
        if (!jj()) {
            object token = new object();
            // cd is cleared before jg runs, so jf returns null unless jg stores a new value.
            cd = null;
            jg(token);
            cc = 0;
        }
    
        cc = cc + 1;
    }

    /// <summary>
    /// Calls jk, then reports through jj whether jh now yields something. The atexit initialisers
    /// allocate their lists only when this returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static bool jl() {
        jk();
        return jj();
    }

    /// <summary>
    /// Undoes one jk. ji runs only when the count lands exactly on zero. An unmatched extra call
    /// takes cc to -1, and ji is not called again until the count climbs back to zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static void jm() {
        cc = cc + -1;
    
        if (cc == 0) {
            ji();
        }
    }

    /// <summary>
    /// Sets up an empty exit list in ca, cb and bz when jl returns true, and returns 1 in that
    /// case. Otherwise it allocates nothing and returns 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe int _initatexit_m() {
        bool expected = true;
        int result = 0;
    
        if (jl() == expected) {
            // 256 bytes hold 32 function pointers of 8 bytes each, which matches the 32 stored in
            // bz.
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            ca = (delegate*<void>*)_encode_pointer(block.ToPointer());
            // Begin and end hold the same encoded value, which means the list has no entries yet.
            cb = ca;
            bz = 32ul;
            result = 1;
        }
    
        return result;
    }

    /// <summary>
    /// Same setup as _initatexit_m, but for the per-app-domain fields. It returns 1 even when jl
    /// returns false and nothing was allocated, so callers cannot detect that case from the result.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe int _initatexit_app_domain() {
        bool expected = true;
    
        if (jl() == expected) {
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }
    
        return 1;
    }

    /// <summary>
    /// Returns the handle of the module that defines b.ThisModule. jo resolves metadata tokens
    /// against it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static System.ModuleHandle jn() {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Does not call methodToken. It reinterprets the pointer's bits as a metadata token of this
    /// module and returns the native entry point of the method it names.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe delegate*<void*> jo(delegate*<void*> methodToken) {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle methodHandle;
    
        System.ModuleHandle moduleHandle = jn();
        // Only the low 32 bits survive the int cast, and ResolveMethodHandle throws if that token
        // does not name a method in the module.
        methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        // GetFunctionPointer returns the method's native entry address, which can be called as the
        // returned function-pointer type.
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// Allocates a normal GCHandle that keeps listener reachable while the handle exists, and
    /// stores it in the first eight bytes of root. The object is not pinned, so only the handle,
    /// never an object address, may be kept natively. jx must free it.
    /// </summary>
    internal static unsafe o* jw(o* root, ManagedServices.AnimationFrameChangeListener listener) {
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)listener);
        *(long*)root = (long)handlePtr;
    
        return root;
    }

    /// <summary>
    /// Frees the listener handle stored by jw and zeroes the slot. The listener becomes collectable
    /// once nothing else references it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void jx(o* root) {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Casts the handle's target back to the listener type. It returns null when the target is null
    /// and throws InvalidCastException if the handle holds some other object.
    /// </summary>
    internal static unsafe ManagedServices.AnimationFrameChangeListener jy(o* root) {
        ManagedServices.AnimationFrameChangeListener listener;
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        listener = (ManagedServices.AnimationFrameChangeListener)handle.Target;
        return listener;
    }

    /// <summary>
    /// Reinterprets the ad pointer as CStr, passes it to the one-argument nb overload, and returns
    /// the original pointer.
    /// </summary>
    internal static unsafe ManagedServices.ad* kc(ManagedServices.ad* text) {
        nb((CStr*)text);
        return text;
    }

    /// <summary>
    /// Reinterprets the ad pointer as CStr and passes it to nc. It is the counterpart kd to kc.
    /// </summary>
    internal static unsafe void kd(ManagedServices.ad* text) {
        nc((CStr*)text);
    }

    internal static unsafe void le(ManagedServices.MaxColorPickerCallback* callback, IPoint2* pos) {
    }

    /// <summary>
    /// Stores a new normal GCHandle to picker in the first eight bytes of root. Each handle created
    /// here or by the copying overload needs its own lj.
    /// </summary>
    internal static unsafe ag* li(ag* root, ManagedServices.MaxColorPicker picker) {
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)picker);
        *(long*)root = (long)handlePtr;
    
        return root;
    }

    /// <summary>
    /// Copying form of li. It reads source's handle and allocates a second handle to the same
    /// MaxColorPicker, so the picker itself is not copied. The two structs then own independent
    /// handles: freeing one with lj leaves the other valid.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ag* li(ag* root, ag* source) {
        nint sourcePtr = new System.IntPtr(*(long*)source);
        System.IntPtr handlePtr;
    
        System.Runtime.InteropServices.GCHandle sourceHandle = (System.Runtime.InteropServices.GCHandle)sourcePtr;
        // A source whose target is null yields a new handle with a null target. A zeroed source
        // slot throws during the conversion above before anything is allocated.
        handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceHandle.Target);
        *(long*)root = (long)handlePtr;
        return root;
    }

    /// <summary>
    /// Frees the handle in root and zeroes the slot. Freeing a zeroed slot throws
    /// InvalidOperationException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void lj(ag* root) {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Returns the picker behind root's handle. It returns null if the target is null, and the cast
    /// throws if the target is of another type.
    /// </summary>
    internal static unsafe ManagedServices.MaxColorPicker lk(ag* root) {
        ManagedServices.MaxColorPicker picker;
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        picker = (ManagedServices.MaxColorPicker)handle.Target;
        return picker;
    }

    /// <summary>
    /// Performs exactly the same read as lk.
    /// </summary>
    internal static unsafe ManagedServices.MaxColorPicker ll(ag* root) {
        ManagedServices.MaxColorPicker picker;
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        picker = (ManagedServices.MaxColorPicker)handle.Target;
        return picker;
    }

    /// <summary>
    /// Always frees the GCHandle through lu. Native memory is released through delete only when bit
    /// 0 of flags is set: flags 1 or 3 free both, flags 0 or 2 free only the handle. The same
    /// address is returned either way, and after a delete it must not be dereferenced.
    /// </summary>
    internal static unsafe void* ls(ak* root, uint flags) {
        lu(root);
    
        if ((flags & 1u) != 0u) {
            delete((void*)root);
        }
    
        void* result = (void*)root;
        return result;
    }

    /// <summary>
    /// Stores a normal GCHandle to control in the first eight bytes of root. lu, or ls which calls
    /// it, must free it.
    /// </summary>
    internal static unsafe ak* lt(ak* root, ManagedServices.MaxNativeControl control) {
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)control);
        *(long*)root = (long)handlePtr;
    
        return root;
    }

    /// <summary>
    /// Frees the control handle and zeroes the slot. ls depends on this running before any delete
    /// of the struct.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void lu(ak* root) {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Returns the control behind root's handle. It returns null for a null target and throws on a
    /// target of another type.
    /// </summary>
    internal static unsafe ManagedServices.MaxNativeControl lv(ak* root) {
        ManagedServices.MaxNativeControl control;
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        control = (ManagedServices.MaxNativeControl)handle.Target;
        return control;
    }

    /// <summary>
    /// Performs exactly the same read as lv.
    /// </summary>
    internal static unsafe ManagedServices.MaxNativeControl lw(ak* root) {
        ManagedServices.MaxNativeControl control;
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        control = (ManagedServices.MaxNativeControl)handle.Target;
        return control;
    }

    /// <summary>
    /// Stores a normal GCHandle to the notification listener in root's first eight bytes. mf must
    /// free it.
    /// </summary>
    internal static unsafe am* me(am* root, ManagedServices.MaxNotificationListener listener) {
        System.IntPtr handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)listener);
        *(long*)root = (long)handlePtr;
    
        return root;
    }

    /// <summary>
    /// Frees the notification-listener handle and zeroes the slot. A second call throws because the
    /// slot is then 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void mf(am* root) {
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Returns the notification listener behind root's handle. It returns null for a null target
    /// and throws on a target of another type.
    /// </summary>
    internal static unsafe ManagedServices.MaxNotificationListener mg(am* root) {
        ManagedServices.MaxNotificationListener listener;
        nint handlePtr = new System.IntPtr(*(long*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        listener = (ManagedServices.MaxNotificationListener)handle.Target;
        return listener;
    }

    /// <summary>
    /// Window procedure with the WNDPROC layout, using 64-bit WPARAM and LPARAM. It sends messages
    /// 1624 through 1626, plus 1709, to MaxSpinner and everything else to DefWindowProcA.
    /// </summary>
    internal static unsafe long mm(HWND__* hwnd, uint uMsg, ulong wParam, long lParam) {
        uint message = uMsg;
        long result;
        // For example, 1623 and 1627 go to DefWindowProcA, while 1624, 1626 and 1709 go to
        // MaxSpinner. The first test rules out everything below 1624, so 1709 is the only match
        // above 1626.
        if (message >= 1624u && (message <= 1626u || message == 1709u)) {
            // Only hwnd and uMsg are passed on, so wParam and lParam do not reach
            // MaxSpinner.HandleSpinnerMessage.
            result = ManagedServices.MaxSpinner.HandleSpinnerMessage(hwnd, uMsg);
        }
        else {
            // All four arguments go through unchanged, and DefWindowProcA's return value becomes
            // the message result.
            result = DefWindowProcA(hwnd, uMsg, wParam, lParam);
        }
    
        return result;
    }
}
