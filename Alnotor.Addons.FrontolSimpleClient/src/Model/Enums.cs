/*
 * Named values the cloud model's fields take: correction reasons, document types and statuses,
 * rate types, tax systems, VAT rates, product kinds and user roles. They are read through the
 * model classes' DataMember properties.
 */
namespace Alnotor.Addons.FrontolSimpleClient.Model
{
    public enum CorrectionReason
    {
        OrderCorrection
    }

    public enum DocumentType
    {
        Income,
        Inventory
    }

    public enum RateType
    {
        AutoRate
    }

    public enum DocumentStatus
    {
        PrintedStatus
    }

    /// <summary>
    /// Система налогообложения
    /// </summary>
    public enum ProductSystem
    {
        Common,
        Simplified
    }

    /// <summary>
    /// Ставка НДС
    /// </summary>
    public enum ProductTax
    {
        None,
        Vat0,
        Vat10,
        Vat20
    }

    public enum ProductType
    {
        Goods,
        Service
    }

    /// <summary>
    /// The role a configuration User holds, set through User.Type.
    /// </summary>
    public enum UserType
    {
        Cashier,
        Administrator
    }
}
