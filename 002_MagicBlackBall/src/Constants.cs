/*
 * Ad settings; both activities register IGNORE_DEVICE_ID as an ad test device.
 */
namespace MagicBlackBall {
  public static class Constants {
    public static string ADMOB_AD_PUBLISHER_ID = "YOUR_ADMOB_PUBLISHER_ID";
    public static string IGNORE_DEVICE_ID = "YOUR_TEST_DEVICE_ID";
  }    
}
