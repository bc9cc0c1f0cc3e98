// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels
{
  [Serializable]
  public partial class PriceChangeImportRecord
  {
    /// <summary>
    /// Barcode and ItemNumber are both held as text.
    /// </summary>
    public string Barcode { get; set; }
    /// <summary>
    /// Cost, MSRP, Price and the five levels are nullable, so a missing value stays null and is
    /// distinct from 0; MinPrice is not nullable and reads 0 when unset.
    /// </summary>
    public decimal? Cost { get; set; }
    public string ItemNumber { get; set; }
    public decimal? MSRP { get; set; }
    public decimal MinPrice { get; set; }
    public decimal? Price { get; set; }
    public decimal? PriceLevel1 { get; set; }
    public decimal? PriceLevel2 { get; set; }
    public decimal? PriceLevel3 { get; set; }
    public decimal? PriceLevel4 { get; set; }
    public decimal? PriceLevel5 { get; set; }
  }
}
