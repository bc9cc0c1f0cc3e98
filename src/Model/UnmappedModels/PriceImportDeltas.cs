// Unmapped model (generated style): the properties the callers use.
using System;
using System.Collections.Generic;

namespace Model.UnmappedModels
{
  [Serializable]
  public partial class PriceImportDeltas
  {
    public string Barcode { get; set; }
    /// <summary>
    /// ConfirmChange is its own stored flag, false by default.
    /// </summary>
    public bool ConfirmChange { get; set; }
    public decimal Cost { get; set; }
    /// <summary>
    /// Each price field has a Prev_ copy and a _HasChanged flag; the flags are stored booleans, not
    /// the result of comparing the value with its Prev_ copy, so whoever fills the object must set
    /// them.
    /// </summary>
    public bool Cost_HasChanged { get; set; }
    public long Id { get; set; }
    /// <summary>
    /// ImportHasChanges is also stored and is not derived from the per-field flags.
    /// </summary>
    public bool ImportHasChanges { get; set; }
    public string ItemNumber { get; set; }
    public decimal MSRP { get; set; }
    public bool MSRP_HasChanged { get; set; }
    public decimal MinPrice { get; set; }
    public bool MinPrice_HasChanged { get; set; }
    /// <summary>
    /// The Prev_ values are non-nullable decimals, so an unset one reads as 0: with Price 9.99 and
    /// no previous price set, Prev_Price is 0.
    /// </summary>
    public decimal Prev_Cost { get; set; }
    public decimal Prev_MSRP { get; set; }
    public decimal Prev_MinPrice { get; set; }
    public decimal Prev_Price { get; set; }
    public decimal Prev_PriceLevel1 { get; set; }
    public decimal Prev_PriceLevel2 { get; set; }
    public decimal Prev_PriceLevel3 { get; set; }
    public decimal Prev_PriceLevel4 { get; set; }
    public decimal Prev_PriceLevel5 { get; set; }
    public decimal Price { get; set; }
    public decimal PriceLevel1 { get; set; }
    public bool PriceLevel1_HasChanged { get; set; }
    public decimal PriceLevel2 { get; set; }
    public bool PriceLevel2_HasChanged { get; set; }
    public decimal PriceLevel3 { get; set; }
    public bool PriceLevel3_HasChanged { get; set; }
    public decimal PriceLevel4 { get; set; }
    public bool PriceLevel4_HasChanged { get; set; }
    public decimal PriceLevel5 { get; set; }
    public bool PriceLevel5_HasChanged { get; set; }
    public bool Price_HasChanged { get; set; }
  }
}
