/*
 * Checks the LEADRasterTwain control's return values and which events it raises. Each test
 * subscribes through the provider type named by the ComEventInterface attribute on
 * _LEADRasterTwainEvents_Event. xUnit builds a new instance per fact, so every test starts with
 * its own control and provider and no handlers attached.
 */
namespace LTRASTERTWAINLib.Tests
{
  public class LEADRasterTwainTests
  {
    private readonly LEADRasterTwain twain = new LEADRasterTwain();
    /// <summary>
    /// Bound to this instance's control in the constructor, and disposed inside most tests.
    /// </summary>
    private readonly _LEADRasterTwainEvents_Event events;

    // Subscribes as the example does: through the provider that ComEventInterface names.
    public LEADRasterTwainTests()
    {
      // Indexing [0] throws if the interface carries no ComEventInterface attribute.
      System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = (System.Runtime.InteropServices.ComEventInterfaceAttribute) typeof(_LEADRasterTwainEvents_Event).GetCustomAttributes(typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute), false)[0];
      events = (_LEADRasterTwainEvents_Event) System.Activator.CreateInstance(attribute.EventProvider, twain);
    }

    [Xunit.Fact]
    public void ControlAnswersItsMethods()
    {
      Xunit.Assert.True(twain.IsTwainAvailable(0));
      Xunit.Assert.Equal(0, twain.TwainSelect(0));
      Xunit.Assert.Equal(0, twain.TwainEnumSources(0));
      Xunit.Assert.Equal(0, twain.TwainRealize(0));
      Xunit.Assert.Equal(0, twain.TwainCloseSession(0));
    }

    [Xunit.Fact]
    public void AcquireFiresTwainPageOnly()
    {
      int pages = 0, files = 0;
      events.TwainPage += () => pages++;
      events.TwainFile += name => files++;
      // Each plain acquisition raises TwainPage once and never TwainFile, so the counts end at 2
      // and 0.
      Xunit.Assert.Equal(0, twain.TwainAcquire(null, 0));
      Xunit.Assert.Equal(0, twain.TwainAcquire(null, 0));
      ((System.IDisposable) events).Dispose();
      Xunit.Assert.Equal(2, pages);
      Xunit.Assert.Equal(0, files);
    }

    [Xunit.Fact]
    public void AcquireFileFiresTwainFileAndTwainFileFormat()
    {
      int pages = 0;
      string file = null;
      int format = -1;
      bool end = false;
      events.TwainPage += () => pages++;
      events.TwainFile += name => file = name;
      events.TwainFileFormat += (lFormat, bEnd) => { format = lFormat; end = bEnd; };
      // TwainFile receives the name passed here, and TwainFileFormat receives the format with its
      // end flag set to true.
      Xunit.Assert.Equal(0, twain.TwainAcquireFile(0, "scan.png", TwainFileFormatConstants.TWFF_PNG));
      ((System.IDisposable) events).Dispose();
      Xunit.Assert.Equal("scan.png", file);
      Xunit.Assert.Equal((int) TwainFileFormatConstants.TWFF_PNG, format);
      Xunit.Assert.True(end);
      Xunit.Assert.Equal(0, pages);
    }

    [Xunit.Fact]
    public void RemoveDetachesOneSinkAndTheLastReleasesTheConnectionPoint()
    {
      int pages = 0;
      _LEADRasterTwainEvents_TwainPageEventHandler handler = () => pages++;
      // Removing a handler that was never added must not throw and must not change what fires.
      events.TwainPage -= handler;
      events.TwainPage += handler;
      events.TwainPage += handler;
      // A new lambda does not match the stored handler, so both copies stay attached and one
      // acquisition counts 2.
      events.TwainPage -= () => { };
      twain.TwainAcquire(null, 0);
      Xunit.Assert.Equal(2, pages);
      // Each removal detaches only one copy: 2 then 3, then 3 again once none remain.
      events.TwainPage -= handler;
      twain.TwainAcquire(null, 0);
      Xunit.Assert.Equal(3, pages);
      events.TwainPage -= handler;
      twain.TwainAcquire(null, 0);
      Xunit.Assert.Equal(3, pages);
      // Adding again after the last removal reattaches, so the count reaches 4.
      events.TwainPage += handler;
      twain.TwainAcquire(null, 0);
      events.TwainPage -= handler;
      Xunit.Assert.Equal(4, pages);
    }

    [Xunit.Fact]
    public void DisposeDetachesEverySink()
    {
      int calls = 0;
      events.TwainPage += () => calls++;
      events.TwainFile += name => calls++;
      ((System.IDisposable) events).Dispose();
      twain.TwainAcquire(null, 0);
      twain.TwainAcquireFile(0, "scan.png", TwainFileFormatConstants.TWFF_PNG);
      Xunit.Assert.Equal(0, calls);
    }
  }
}
