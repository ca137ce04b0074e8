namespace LTRASTERTWAINLib.Example
{
  public static class Program
  {
    public static void Main()
    {
      LEADRasterTwain twain = new LEADRasterTwain();
      // Mono doesn't join += on a COM class to its event provider, so this does the runtime's part:
      // it creates the provider that ComEventInterface names and subscribes on it.
      System.Runtime.InteropServices.ComEventInterfaceAttribute attribute = (System.Runtime.InteropServices.ComEventInterfaceAttribute) typeof(_LEADRasterTwainEvents_Event).GetCustomAttributes(typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute), false)[0];
      _LEADRasterTwainEvents_Event events = (_LEADRasterTwainEvents_Event) System.Activator.CreateInstance(attribute.EventProvider, twain);
      events.TwainPage += () => System.Console.WriteLine("event TwainPage");
      events.TwainFile += name => System.Console.WriteLine("event TwainFile " + name);
      events.TwainFileFormat += (format, end) => System.Console.WriteLine("event TwainFileFormat " + format + " " + end);
      System.Console.WriteLine("IsTwainAvailable " + twain.IsTwainAvailable(0));
      System.Console.WriteLine("TwainSelect " + twain.TwainSelect(0));
      System.Console.WriteLine("TwainAcquire " + twain.TwainAcquire(null, 0));
      System.Console.WriteLine("TwainAcquireFile " + twain.TwainAcquireFile(0, "page.png", TwainFileFormatConstants.TWFF_PNG));
      System.Console.WriteLine("TwainCloseSession " + twain.TwainCloseSession(0));
      ((System.IDisposable) events).Dispose();
    }
  }
}
