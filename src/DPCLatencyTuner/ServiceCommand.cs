namespace DPCLatencyTuner
{
  /// <summary>
  /// Custom commands understood by the vendor's service. Windows numbers custom service
  /// commands 128 to 255.
  /// </summary>
  public enum ServiceCommand
  {
    /// <summary>Write the settings file to the BIOS.</summary>
    WriteBIOSSetting = 128,
  }
}
