/*
 * Provides a static entry point for watermark view helpers: unit conversions, a diagonal angle,
 * machine and user names, date and time strings, and accessibility text. Each method forwards to
 * _viewUtilsImpl.Instance and adds no logic of its own. The implementation object comes from a
 * SessionBoundLazy whose factory is CreateWatermarkViewUtils, which asks AppSpecificFactory for a
 * WatermarkViewUtilsImplBase. Callers depend only on this class, and the concrete behavior comes
 * from the factory.
 */
namespace Tortadex.Common.WatermarkManagement
{
  public static class WatermarkViewUtils
  {
    #region Public Methods
    /// <summary>
    /// Microns are the integer base unit; the view and display units are doubles.
    /// </summary>
    public static double ConvertMicronsToPixels(int microns)
    {
      return _viewUtilsImpl.Instance.ConvertMicronsToPixels(microns);
    }

    public static double ConvertMicronsToInches(int microns)
    {
      return _viewUtilsImpl.Instance.ConvertMicronsToInches(microns);
    }

    /// <summary>
    /// The result is an int, so the micron value cannot keep a fraction of a micron.
    /// </summary>
    public static int ConvertInchesToMicrons(double inches)
    {
      return _viewUtilsImpl.Instance.ConvertInchesToMicrons(inches);
    }

    public static double ConvertMicronsToMillimeters(int microns)
    {
      return _viewUtilsImpl.Instance.ConvertMicronsToMillimeters(microns);
    }

    public static int ConvertMillimetersToMicrons(double millimeters)
    {
      return _viewUtilsImpl.Instance.ConvertMillimetersToMicrons(millimeters);
    }

    /// <summary>
    /// The height comes before the width; swapping them changes the angle that is returned.
    /// </summary>
    public static double GetDiagonalAngle(double h, double w)
    {
      return _viewUtilsImpl.Instance.GetDiagonalAngle(h, w);
    }

    public static string GetHostName()
    {
      return _viewUtilsImpl.Instance.GetHostName();
    }

    public static string GetModelName()
    {
      return _viewUtilsImpl.Instance.GetModelName();
    }

    public static string GetPrinterName()
    {
      return _viewUtilsImpl.Instance.GetPrinterName();
    }

    public static string GetUserName()
    {
      return _viewUtilsImpl.Instance.GetUserName();
    }

    /// <summary>
    /// The date and time strings come from the implementation; these forwarders do no formatting of
    /// their own.
    /// </summary>
    public static string GetDateLong()
    {
      return _viewUtilsImpl.Instance.GetDateLong();
    }

    public static string GetDateShort()
    {
      return _viewUtilsImpl.Instance.GetDateShort();
    }

    public static string GetDateSpecific()
    {
      return _viewUtilsImpl.Instance.GetDateSpecific();
    }

    public static string GetTime()
    {
      return _viewUtilsImpl.Instance.GetTime();
    }

    public static string GetTimeMilitary()
    {
      return _viewUtilsImpl.Instance.GetTimeMilitary();
    }

    public static string GetTimeHrMin()
    {
      return _viewUtilsImpl.Instance.GetTimeHrMin();
    }

    /// <summary>
    /// The watermark is passed through as received, with no null check here.
    /// </summary>
    public static string GetAccessibilityText(IReadOnlyWatermark wm)
    {
      return _viewUtilsImpl.Instance.GetAccessibilityText(wm);
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// This factory is passed to the SessionBoundLazy below and is not called directly by the
    /// public methods.
    /// </summary>
    private static WatermarkViewUtilsImplBase CreateWatermarkViewUtils()
    {
      return AppSpecificFactory.Make<WatermarkViewUtilsImplBase>();
    }
    #endregion

    /// <summary>
    /// This field is the one shared source of the implementation for every method above.
    /// </summary>
    private static SessionBoundLazy<WatermarkViewUtilsImplBase> _viewUtilsImpl = new SessionBoundLazy<WatermarkViewUtilsImplBase>(CreateWatermarkViewUtils);
  }
}
