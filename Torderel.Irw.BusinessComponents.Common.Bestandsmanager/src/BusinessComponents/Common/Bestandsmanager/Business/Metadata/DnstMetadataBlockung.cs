/*
 * Plain holder that pairs a blocking mode with a block length for the data-stock metadata; nothing
 * here validates either value.
 */
using System;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata
{
  /// <summary>
  /// Blockungsangaben
  /// </summary>
  internal class DnstMetadataBlockung
  {
    /// <summary>
    /// Blockungsmodus
    /// </summary>
    internal Blockung Blockung
    {
      get;
      set;
    }

    /// <summary>
    /// Blöcklänge
    /// </summary>
    internal Int32 BlockSize
    {
      get;
      set;
    }

    /// <summary>
    /// Parameterloser Konstruktor
    /// </summary>
    public DnstMetadataBlockung()
    {
      this.Blockung = Blockung.None;
      // None with length 0 is the default pair.
      this.BlockSize = 0;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="blockung">Blockungsmodus</param>
    /// <param name="blockSize">Blöcklänge</param>
    public DnstMetadataBlockung(Blockung blockung, Int32 blockSize)
    {
      // Both values are stored as given, with no check that they fit together.
      this.Blockung = blockung;
      this.BlockSize = blockSize;
    }
  }
}
