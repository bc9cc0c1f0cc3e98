using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

[XmlType(AnonymousType = true)]
[Serializable()]
[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AspDotNetStorefrontImportResultGetCustomer
{
    public string CustomerID { get; set; }
    public string CustomerGUID { get; set; }
    public string CustomerLevelID { get; set; }
    public string StoreID { get; set; }
    public string RegisterDate { get; set; }
    public string Email { get; set; }
    public string Password { get; set; }
    public string SaltKey { get; set; }
    public string DateOfBirth { get; set; }
    public string Gender { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Notes { get; set; }

    public string SkinID { get; set; }

    public string Phone { get; set; }

    public string FAX { get; set; }

    public string AffiliateID { get; set; }

    public string Referrer { get; set; }

    public string CouponCode { get; set; }

    public string OkToEmail { get; set; }

    public string IsAdmin { get; set; }

    public string BillingEqualsShipping { get; set; }

    public string LastIPAddress { get; set; }

    public string OrderNotes { get; set; }

    public string SubscriptionExpiresOn { get; set; }

    public string RTShipRequest { get; set; }

    public string RTShipResponse { get; set; }

    public string OrderOptions { get; set; }

    public string LocaleSetting { get; set; }

    public string MicroPayBalance { get; set; }

    public string RecurringShippingMethodID { get; set; }

    public string RecurringShippingMethod { get; set; }

    public string BillingAddressID { get; set; }

    public string ShippingAddressID { get; set; }

    public string GiftRegistryGUID { get; set; }

    public string GiftRegistryIsAnonymous { get; set; }

    public string GiftRegistryAllowSearchByOthers { get; set; }

    public string GiftRegistryNickName { get; set; }

    public string GiftRegistryHideShippingAddresses { get; set; }

    public string CODCompanyCheckAllowed { get; set; }

    public string CODNet30Allowed { get; set; }

    public string ExtensionData { get; set; }

    public string FinalizationData { get; set; }

    public string Deleted { get; set; }

    public string CreatedOn { get; set; }

    public string Over13Checked { get; set; }

    public string CurrencySetting { get; set; }

    public string VATSetting { get; set; }

    public string VATRegistrationID { get; set; }

    public string StoreCCInDB { get; set; }

    public string IsRegistered { get; set; }

    public string LockedUntil { get; set; }

    public string AdminCanViewCC { get; set; }

    public string PwdChanged { get; set; }

    public string BadLoginCount { get; set; }

    public string LastBadLogin { get; set; }

    public string Active { get; set; }

    public string PwdChangeRequired { get; set; }

    public string RequestedPaymentMethod { get; set; }

    public string BuySafe { get; set; }
}
[XmlType(AnonymousType = true)]
[Serializable()]
[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AspDotNetStorefrontImportResultGetCustomerLevel
{
    public string CustomerLevelID { get; set; }

    public string CustomerLevelGUID { get; set; }

    public string Name { get; set; }

    public string LevelDiscountPercent { get; set; }

    public string LevelDiscountAmount { get; set; }

    public string LevelHasFreeShipping { get; set; }

    public string LevelAllowsQuantityDiscounts { get; set; }

    public string LevelHasNoTax { get; set; }

    public string LevelAllowsCoupons { get; set; }

    public string LevelDiscountsApplyToExtendedPrices { get; set; }

    public string LevelAllowsPO { get; set; }

    public string DisplayOrder { get; set; }

    public string ParentCustomerLevelID { get; set; }

    public string SEName { get; set; }

    public string ExtensionData { get; set; }

    public string Deleted { get; set; }

    public string CreatedOn { get; set; }

    public string SkinID { get; set; }

    public string TemplateName { get; set; }

    public string UpdatedOn { get; set; }
}

[XmlType(AnonymousType = true)]
[Serializable()]
[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AspDotNetStorefrontImportResultOrderManagement
{

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OrderNumber { get; set; }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Action { get; set; }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status { get; set; }
}

[XmlType(AnonymousType = true)]
[Serializable()]
[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AspDotNetStorefrontProductFilter
{

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Action { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("Attributes")]
    public AspDotNetStorefrontProductFilterAttributes[] Attributes { get; set; }
}

[XmlType(AnonymousType = true)]
[Serializable()]
[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AspDotNetStorefrontProductFilterAttributes
{

    [System.Xml.Serialization.XmlElementAttribute("Attribute")]
    public AspDotNetStorefrontProductFilterAttributesAttribute[] Attribute { get; set; }
}

[XmlType(AnonymousType = true)]
[Serializable()]
[GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AspDotNetStorefrontProductFilterAttributesAttribute
{

    public string Name { get; set; }

    public string ParentAttributeName { get; set; }

    public string ProductID { get; set; }
}
