/*
 * Exposes a COM component to C# as a set of interop types: an interface of seven methods that take
 * a window handle as an int, a class that binds to it, and six enumerations of constants. The
 * event side carries three callbacks from the component (TwainPage, TwainFile, TwainFileFormat). A
 * handler added to an event causes the event provider to look up the component's connection point
 * for the callback dispinterface, create a sink helper holding that one delegate, and register it
 * with Advise. Incoming calls on the sink are forwarded to the delegate. Removing the handler
 * unregisters that sink, and removing the last one releases the connection point.
 */
namespace LTRASTERTWAINLib
{

  /// <summary>
  /// Handler for the TwainPage callback, which carries no arguments.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _LEADRasterTwainEvents_TwainPageEventHandler ();

  /// <summary>
  /// The name arrives from COM as a BSTR and is marshaled to a managed string before the handler
  /// sees it.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _LEADRasterTwainEvents_TwainFileEventHandler ([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszName);

  /// <summary>
  /// Receives the raw int format and a bool flag exactly as the component passes them, without
  /// converting the format to an enumeration.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _LEADRasterTwainEvents_TwainFileFormatEventHandler (int lFormat, bool bEnd);

  /// <summary>
  /// COM-callable sink passed to IConnectionPoint.Advise. The component calls its three methods,
  /// and each one forwards to the matching delegate field when that field is set.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class _LEADRasterTwainEvents_SinkHelper : _LEADRasterTwainEvents
  {
    /// <summary>
    /// The provider assigns only one of these three delegates on any given helper, so the other two
    /// stay null and the calls that reach them do nothing.
    /// </summary>
    public _LEADRasterTwainEvents_TwainPageEventHandler   m_TwainPageDelegate;
    public _LEADRasterTwainEvents_TwainFileEventHandler   m_TwainFileDelegate;
    public _LEADRasterTwainEvents_TwainFileFormatEventHandler   m_TwainFileFormatDelegate;
    /// <summary>
    /// Advise writes the connection cookie here, and Unadvise needs the same value to disconnect
    /// this helper.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// The null check matters because the helper is advised before its delegate is assigned, so a
    /// callback arriving in that gap is dropped instead of throwing.
    /// </summary>
    public void TwainPage()
    {
      if (m_TwainPageDelegate != null)
        m_TwainPageDelegate();
    }
    public void TwainFile(string pszName)
    {
      if (m_TwainFileDelegate != null)
        m_TwainFileDelegate(pszName);
    }
    public void TwainFileFormat(int lFormat, bool bEnd)
    {
      if (m_TwainFileFormatDelegate != null)
        m_TwainFileFormatDelegate(lFormat, bEnd);
    }
    /// <summary>
    /// Internal, so only the event provider in this assembly creates helpers.
    /// </summary>
    internal _LEADRasterTwainEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_TwainPageDelegate = null;
      m_TwainFileDelegate = null;
      m_TwainFileFormatDelegate = null;
    }
  }

  /// <summary>
  /// Outgoing event interface of the component, dispatched through IDispatch, so calls are matched
  /// by DispId rather than by method order.
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.Guid("00130719-B1BA-11CE-ABC6-F5B2E79D9E3F")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface _LEADRasterTwainEvents
  {
    /// <summary>
    /// DispIds 1, 2 and 3 must stay in step with the numbers the component uses when it fires each
    /// event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    void TwainPage();

    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    void TwainFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszName);

    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    void TwainFileFormat(int lFormat, bool bEnd);
  }

  /// <summary>
  /// The ComEventInterface attribute tells the interop runtime to route add and remove on these
  /// events through _LEADRasterTwainEvents_EventProvider.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  [System.Runtime.InteropServices.ComEventInterface(typeof(_LEADRasterTwainEvents), typeof(_LEADRasterTwainEvents_EventProvider))]
  public interface _LEADRasterTwainEvents_Event
  {
    event _LEADRasterTwainEvents_TwainPageEventHandler TwainPage;
    event _LEADRasterTwainEvents_TwainFileEventHandler TwainFile;
    event _LEADRasterTwainEvents_TwainFileFormatEventHandler TwainFileFormat;
  }

  /// <summary>
  /// Turns .NET event subscriptions into COM connection-point advises. Each added handler gets its
  /// own sink and cookie, and all access to the shared fields is serialized by locking on this
  /// instance.
  /// </summary>
  internal sealed class _LEADRasterTwainEvents_EventProvider : _LEADRasterTwainEvents_Event, System.IDisposable
  {
    /// <summary>
    /// Set once by the constructor and used only to find the connection point.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Every currently advised sink helper. It is null before the first add and again after the
    /// last remove.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means no subscription is active, and add uses that null as its signal to call Init.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Finds the connection point by the GUID of the event interface and starts a fresh helper
    /// list, and both must exist before any Advise.
    /// </summary>
    private void Init()
    {
      System.Guid theGUID = typeof(_LEADRasterTwainEvents).GUID;
      m_ConnectionPointContainer.FindConnectionPoint(ref theGUID, out m_ConnectionPoint);
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// The add and remove accessors here are the pattern repeated by the other two events,
    /// differing only in which delegate field is set and compared.
    /// </summary>
    public event _LEADRasterTwainEvents_TwainPageEventHandler TwainPage
    {
      add
      {
        // Locks on this, the same monitor that remove and the finalizer take, so the list and
        // connection point are never changed concurrently.
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
            Init();
          _LEADRasterTwainEvents_SinkHelper aEventSinkHelper = new _LEADRasterTwainEvents_SinkHelper();
          // Registers the helper with the component before the delegate is stored, and the
          // delegate null check in the helper covers any callback that arrives in between.
          m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
          aEventSinkHelper.m_TwainPageDelegate  = value;
          // The same handler added twice produces two helpers and two advises, so the handler runs
          // twice per callback.
          m_aEventSinkHelpers.Add(aEventSinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      // Finds the first helper whose delegate equals value, unadvises it, and tears down the
      // connection when it was the only helper left.
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          // If nothing was ever added, or everything has been removed, the list is null and remove
          // does nothing.
          if (m_aEventSinkHelpers != null)
          {
            // Count is taken before RemoveAt, so later checks still see the size the list had
            // before the removal.
            int Count = m_aEventSinkHelpers.Count;
            int i = 0;
            // The if followed by do-while acts as a plain while loop, so an empty list skips the
            // body.
            if (i < Count)
            {
              do
              {
                _LEADRasterTwainEvents_SinkHelper aEventSinkHelper = (_LEADRasterTwainEvents_SinkHelper) m_aEventSinkHelpers[i];
                // Delegate Equals matches on target and method, so a new delegate wrapping the
                // same method on the same object still removes the subscription.
                if (aEventSinkHelper.m_TwainPageDelegate  != null && aEventSinkHelper.m_TwainPageDelegate .Equals(value))
                {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                  // Count of 1 means the list just became empty. For example, one helper gives
                  // Count 1, it is removed, and the connection point is released and both fields
                  // reset, so the next add calls Init again.
                  if (Count <= 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  // Stops after the first match, so a handler added twice must be removed twice.
                  break;
                }
                ++i;
              }
              while (i < Count);
            }
          }
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Same add and remove scheme as TwainPage, applied to m_TwainFileDelegate.
    /// </summary>
    public event _LEADRasterTwainEvents_TwainFileEventHandler TwainFile
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
            Init();
          _LEADRasterTwainEvents_SinkHelper aEventSinkHelper = new _LEADRasterTwainEvents_SinkHelper();
          m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
          aEventSinkHelper.m_TwainFileDelegate  = value;
          m_aEventSinkHelpers.Add(aEventSinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int Count = m_aEventSinkHelpers.Count;
            int i = 0;
            if (i < Count)
            {
              do
              {
                _LEADRasterTwainEvents_SinkHelper aEventSinkHelper = (_LEADRasterTwainEvents_SinkHelper) m_aEventSinkHelpers[i];
                if (aEventSinkHelper.m_TwainFileDelegate  != null && aEventSinkHelper.m_TwainFileDelegate .Equals(value))
                {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                  if (Count <= 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
                ++i;
              }
              while (i < Count);
            }
          }
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Same add and remove scheme as TwainPage, applied to m_TwainFileFormatDelegate.
    /// </summary>
    public event _LEADRasterTwainEvents_TwainFileFormatEventHandler TwainFileFormat
    {
      add
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_ConnectionPoint == null)
            Init();
          _LEADRasterTwainEvents_SinkHelper aEventSinkHelper = new _LEADRasterTwainEvents_SinkHelper();
          m_ConnectionPoint.Advise(aEventSinkHelper, out aEventSinkHelper.m_dwCookie);
          aEventSinkHelper.m_TwainFileFormatDelegate  = value;
          m_aEventSinkHelpers.Add(aEventSinkHelper);
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
      remove
      {
        System.Threading.Monitor.Enter(this);
        try
        {
          if (m_aEventSinkHelpers != null)
          {
            int Count = m_aEventSinkHelpers.Count;
            int i = 0;
            if (i < Count)
            {
              do
              {
                _LEADRasterTwainEvents_SinkHelper aEventSinkHelper = (_LEADRasterTwainEvents_SinkHelper) m_aEventSinkHelpers[i];
                if (aEventSinkHelper.m_TwainFileFormatDelegate  != null && aEventSinkHelper.m_TwainFileFormatDelegate .Equals(value))
                {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                  if (Count <= 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                  }
                  break;
                }
                ++i;
              }
              while (i < Count);
            }
          }
        }
        finally
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    /// <summary>
    /// Only casts the container, so a container without IConnectionPointContainer throws
    /// InvalidCastException here, and nothing is advised until the first add.
    /// </summary>
    public _LEADRasterTwainEvents_EventProvider(object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
    }
    /// <summary>
    /// Unadvises every remaining helper and releases the connection point. When m_ConnectionPoint
    /// is already null this does nothing, so running it more than once is harmless.
    /// </summary>
    ~_LEADRasterTwainEvents_EventProvider()
    {
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint != null)
        {
          foreach (_LEADRasterTwainEvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers)
            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }
    public void Dispose()
    {
      // Runs the finalizer body above through reflection to disconnect right away, and
      // SuppressFinalize then stops the garbage collector from running it a second time.
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
      System.GC.SuppressFinalize (this);
    }
  }

  /// <summary>
  /// Dual interface of the component, so calls may bind through the vtable or by DispId. The
  /// declaration order and the DispIds must both match the component.
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.Guid("00130718-B1BA-11CE-ABC6-F5B2E79D9E3F")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
  public interface ILEADRasterTwain
  {
    /// <summary>
    /// The DispIds are not contiguous (24–28, then 32 and 33), and each number must equal the
    /// component's own.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    short TwainEnumSources([System.Runtime.InteropServices.In()] int hWnd);

    [System.Runtime.InteropServices.DispId(25)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    short TwainAcquire([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pRaster, [System.Runtime.InteropServices.In()] int hWnd);

    [System.Runtime.InteropServices.DispId(26)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    short TwainSelect([System.Runtime.InteropServices.In()] int hWnd);

    [System.Runtime.InteropServices.DispId(27)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    short TwainRealize([System.Runtime.InteropServices.In()] int hWnd);

    [System.Runtime.InteropServices.DispId(28)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    short TwainCloseSession([System.Runtime.InteropServices.In()] int hWnd);

    /// <summary>
    /// Unlike the other methods, which return a short, this one returns a bool.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    bool IsTwainAvailable([System.Runtime.InteropServices.In()] int hWnd);

    /// <summary>
    /// The format is passed as TwainFileFormatConstants, so the values below are the ones the
    /// component receives.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

    short TwainAcquireFile([System.Runtime.InteropServices.In()] int hWnd, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszName, [System.Runtime.InteropServices.In()] TwainFileFormatConstants lFormat);
  }

  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComSourceInterfaces("LTRASTERTWAINLib._LEADRasterTwainEvents\0\0")]
  [System.Runtime.InteropServices.Guid("00130716-B1BA-11CE-ABC6-F5B2E79D9E3F")]
  public partial class LEADRasterTwainClass : ILEADRasterTwain, LEADRasterTwain, _LEADRasterTwainEvents_Event {
    /// <summary>
    /// Declared extern with no body, so every call goes through the runtime to the underlying COM
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(24)]
    public virtual extern short TwainEnumSources([System.Runtime.InteropServices.In()] int hWnd);

    /// <summary>
    /// The raster argument is marshaled as IDispatch, so it must be a COM-visible object that
    /// supports IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short TwainAcquire([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pRaster, [System.Runtime.InteropServices.In()] int hWnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(26)]
    public virtual extern short TwainSelect([System.Runtime.InteropServices.In()] int hWnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(27)]
    public virtual extern short TwainRealize([System.Runtime.InteropServices.In()] int hWnd);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(28)]
    public virtual extern short TwainCloseSession([System.Runtime.InteropServices.In()] int hWnd);

    [System.Runtime.InteropServices.DispId(32)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool IsTwainAvailable([System.Runtime.InteropServices.In()] int hWnd);

    [System.Runtime.InteropServices.DispId(33)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short TwainAcquireFile([System.Runtime.InteropServices.In()] int hWnd, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszName, [System.Runtime.InteropServices.In()] TwainFileFormatConstants lFormat);
  }

  /// <summary>
  /// Shares the GUID of ILEADRasterTwain, and the CoClass attribute lets `new LEADRasterTwain()`
  /// create a LEADRasterTwainClass instance.
  /// </summary>
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.Guid("00130718-B1BA-11CE-ABC6-F5B2E79D9E3F")]
  [System.Runtime.InteropServices.CoClass(typeof(LEADRasterTwainClass))]
  public interface LEADRasterTwain : ILEADRasterTwain, _LEADRasterTwainEvents_Event
  {
  }

  public partial class LEADRasterTwainClass
  {
    /// <summary>
    /// The event accessors are also extern, and the runtime connects them through the event
    /// provider named on _LEADRasterTwainEvents_Event.
    /// </summary>
    public virtual extern event _LEADRasterTwainEvents_TwainPageEventHandler TwainPage;
    public virtual extern event _LEADRasterTwainEvents_TwainFileEventHandler TwainFile;
    public virtual extern event _LEADRasterTwainEvents_TwainFileFormatEventHandler TwainFileFormat;
  }

  // Enumeration TwainMiscConstants.

  public enum TwainMiscConstants
  {
    /// <summary>
    /// Brightness, contrast and intensity defaults share the value 2000, the same value as
    /// TwainDuplexConstants.TWAIN_DEFAULT.
    /// </summary>
    TWAIN_DEFAULT_BRIGHTNESS = 2000,
    TWAIN_DEFAULT_CONTRAST = 2000,
    TWAIN_DEFAULT_INTENSITY = 2000,
    /// <summary>
    /// The only negative member of this enum.
    /// </summary>
    TWAIN_DEFAULT_ORIENTATION = -1,
    TWAIN_FEEDER_DEFAULT = 2,
    TWAIN_AUTOFEED_DEFAULT = 2,
  }

  // Enumeration TwainDuplexConstants.

  public enum TwainDuplexConstants
  {
    TWAIN_DUPLEX_NO = 0,
    TWAIN_DUPLEX_ONEPASS = 1,
    TWAIN_DUPLEX_TWOPASS = 2,
    /// <summary>
    /// TWAIN_DEFAULT and TWAIN_UNSUPPORTED sit far above the three duplex modes 0–2, so they cannot
    /// collide with them.
    /// </summary>
    TWAIN_DEFAULT = 2000,
    TWAIN_UNSUPPORTED = 2001,
  }

  // Enumeration TwainPixelTypeConstants.

  public enum TwainPixelTypeConstants
  {
    /// <summary>
    /// -1 lies outside the 0–3 range of the named pixel types.
    /// </summary>
    TWAIN_PIX_DEFAULT = -1,
    TWAIN_PIX_HALF = 0,
    TWAIN_PIX_GRAY = 1,
    TWAIN_PIX_RGB = 2,
    TWAIN_PIX_PALETTE = 3,
  }

  // Enumeration TwainFlagsConstants.

  public enum TwainFlagsConstants
  {
    /// <summary>
    /// Each member from 1 to 128 is a single bit, so flags can be combined with bitwise OR. For
    /// example, TWAIN_SHOWUI | TWAIN_KEEPOPEN gives 9.
    /// </summary>
    TWAIN_SHOWUI = 1,
    TWAIN_SHOWSTATUS = 2,
    TWAIN_NATIVEXFER = 4,
    TWAIN_KEEPOPEN = 8,
    TWAIN_UPDATE_DEFAULTS_ONLY = 16,
    TWAIN_UPDATE_NON_DEFAULTS = 32,
    TWAIN_QUICK_UPDATE = 64,
    TWAIN_CACHE_SOURCE = 128,
    /// <summary>
    /// 48 is 16 | 32, which is TWAIN_UPDATE_DEFAULTS_ONLY and TWAIN_UPDATE_NON_DEFAULTS together
    /// rather than a separate bit.
    /// </summary>
    TWAIN_UPDATE_ALL = 48,
  }

  // Enumeration TwainFileFormatConstants.

  public enum TwainFileFormatConstants
  {
    /// <summary>
    /// Members 0 through 9 run without gaps, and any int the TwainFileFormat event reports can be
    /// cast to this enum for comparison.
    /// </summary>
    TWFF_TIFF = 0,
    TWFF_PICT = 1,
    TWFF_BMP = 2,
    TWFF_XBM = 3,
    TWFF_JFIF = 4,
    TWFF_FPX = 5,
    TWFF_TIFFMULTI = 6,
    TWFF_PNG = 7,
    TWFF_SPIFF = 8,
    TWFF_EXIF = 9,
    /// <summary>
    /// 99 lies outside the 0–9 run of named formats.
    /// </summary>
    TWFF_DEFAULT = 99,
  }

  // Enumeration TwainFileFormatStatusConstants.

  public enum TwainFileFormatStatusConstants
  {
    /// <summary>
    /// Three status values: -1, 1 and 2, with no member for 0.
    /// </summary>
    TWAIN_FORMAT_ABORT = -1,
    TWAIN_FORMAT_CONTINUE = 1,
    TWAIN_FORMAT_SET = 2,
  }
}
