/*
 * Holds one list per enum type, each filled from EnumListHelper<T>.GetList(), and exposes one
 * lazily built shared instance through InitialProvide. The instance is built on the first read of
 * InitialProvide, and every later read returns that same object, so all callers share its list
 * objects and a change made through one caller is seen by the rest. The XmlArrayItem attributes
 * set the element name used for each list item, so the node can be written and read with an
 * XmlSerializer such as the one in LocalStorageHelper<T>. A node read back from XML is a separate
 * object and never replaces the shared instance.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using QUARANIA.EnumTypes;

namespace QUARANIA.Utilities
{
    /// <summary>
    /// 前提数据供给节点
    /// </summary>
    [Serializable]
    public class PrequisiteDataProvideNode
    {
        #region 单例

        /// <summary>
        /// Backing field for the shared instance. It is null until the first read of
        /// InitialProvide, and nothing in this class assigns it again afterwards. Nodes created
        /// with new, or by XmlSerializer when it reads a file, never touch it.
        /// </summary>
        private static PrequisiteDataProvideNode _prequisiteDataProvideNode;

        /// <summary>
        /// The build happens on the first read, not when the type loads, so the cost of one GetList
        /// call per list falls on the first caller.
        /// </summary>
        public static PrequisiteDataProvideNode InitialProvide
        {
            get
            {
                // The object initializer completes before the field is assigned, so if any GetList
                // call throws, the field stays null and the next read tries the whole build again.
                if (_prequisiteDataProvideNode == null)
                    _prequisiteDataProvideNode = new PrequisiteDataProvideNode
                                                     {
                                                         UILangList = EnumListHelper<UILang>.GetList(),
                                                         CashTypeList = EnumListHelper<CashType>.GetList(),
                                                         CharingFeeAccountTypeList =
                                                             EnumListHelper<ChargingFeeAccountType>.GetList(),
                                                         AgentBusinessTypeList =
                                                             EnumListHelper<AgentBusinessType>.GetList(),
                                                         AgentTransferBankTypeList =
                                                             EnumListHelper<AgentTransferBankType>.GetList(),
                                                         AgentTransferUsageTypeList =
                                                             EnumListHelper<AgentTransferUsageType>.GetList(),
                                                         AccountBankTypeList = EnumListHelper<AccountBankType>.GetList(),
                                                         AccountCategoryTypeList =
                                                             EnumListHelper<AccountCategoryType>.GetList(),
                                                         AgentExpressCertifyPaperTypeList =
                                                             EnumListHelper<AgentExpressCertifyPaperType>.GetList(),
                                                             AgentNormalCertifyPaperTypeList =
                                                             EnumListHelper<AgentNormalCertifyPaperType>.GetList(),
                                                         ChinaProvinceTypeList =
                                                             EnumListHelper<ChinaProvinceType>.GetList(),
                                                         AppliableFunctionTypeList =
                                                             EnumListHelper<AppliableFunctionType>.GetList(),
                                                         AgentCardTypeList = EnumListHelper<AgentCardType>.GetList(),
                                                         AgentNormalFunctionTypeList =
                                                             EnumListHelper<AgentNormalFunctionType>.GetList(),
                                                         AgentExpressFunctionTypeList =
                                                             EnumListHelper<AgentExpressFunctionType>.GetList(),
                                                         BusinessTypeList = EnumListHelper<BusinessType>.GetList(),
                                                         UpdateFleTypeList = EnumListHelper<UpdateFleType>.GetList(),
                                                         RelatePersonTypeList = EnumListHelper<RelatePersonType>.GetList(),
                                                         ElecTicketTypeList = EnumListHelper<ElecTicketType>.GetList(),
                                                         ClearMoneyTypeList = EnumListHelper<ClearMoneyType>.GetList(),
                                                         AssumeFeeTypeList = EnumListHelper<AssumeFeeType>.GetList(),
                                                         PayFeeTypeList = EnumListHelper<PayFeeType>.GetList(),
                                                         PaymentPropertyTypeList =
                                                             EnumListHelper<PaymentPropertyType>.GetList(),
                                                         PayFeeAccountTypeList =
                                                             EnumListHelper<PayFeeAccountType>.GetList(),
                                                         OverCountryPayeeAccountTypeList =
                                                             EnumListHelper<OverCountryPayeeAccountType>.GetList(),
                                                         SettlementTypeList = EnumListHelper<SettlementType>.GetList(),
                                                         InterestFloatTypeList =
                                                             EnumListHelper<InterestFloatType>.GetList(),
                                                         CountryHelperList = EnumListHelper<CountryHelper>.GetList(),
                                                         PaymentTypeList = EnumListHelper<PaymentType>.GetList(),
                                                         ProtocolMoneyTypeList =
                                                             EnumListHelper<ProtocolMoneyType>.GetList(),
                                                         TransferChanelTypeList =
                                                             EnumListHelper<TransferChanelType>.GetList(),
                                                         UnitivePaymentTypeList =
                                                             EnumListHelper<UnitivePaymentType>.GetList(),
                                                         BarBusinessTypeList =
                                                             EnumListHelper<BarBusinessType>.GetList(),
                                                         BarApplyFlagTypeList =
                                                             EnumListHelper<BarApplyFlagType>.GetList(),
                                                         IsImportCancelAfterVerificationTypeList =
                                                             EnumListHelper<IsImportCancelAfterVerificationType>.GetList(),
                                                         Transfer2CountryTypeList =
                                                             EnumListHelper<Transfer2CountryType>.GetList(),
                                                         UnitiveFCPayeeAccountTypeList =
                                                             EnumListHelper<UnitiveFCPayeeAccountType>.GetList()
                                                     };
                // Returns a reference to the shared object, not a copy, so adding to or replacing
                // a list here changes what every other caller sees.
                return _prequisiteDataProvideNode;
            }
        }

        #endregion

        /// <summary>
        /// Inside a UILangList element, each item is written as its own UILangList element holding
        /// the enum member's name. For example, a two-item list becomes an outer UILangList element
        /// holding two inner UILangList elements.
        /// </summary>
        [XmlArrayItem("UILangList")]
        public List<UILang> UILangList { get; set; }

        /// <summary>
        /// Same pattern as the list above: the outer element takes the property name, and each item
        /// element takes the attribute's name.
        /// </summary>
        [XmlArrayItem("CashTypeList")]
        public List<CashType> CashTypeList { get; set; }
        /// <summary>
        /// 收费账号
        /// </summary>
        public List<ChargingFeeAccountType> CharingFeeAccountTypeList { get; set; }

        /// <summary>
        /// The property just above this one, CharingFeeAccountTypeList, has no XmlArrayItem
        /// attribute, so its items are written under the default element name taken from the enum
        /// type, ChargingFeeAccountType.
        /// </summary>
        [XmlArrayItem("AgentBusinessTypeList")]
        public List<AgentBusinessType> AgentBusinessTypeList { get; set; }

        [XmlArrayItem("AgentTransferBankTypeList")]
        public List<AgentTransferBankType> AgentTransferBankTypeList { get; set; }

        [XmlArrayItem("AgentTransferUsageTypeList")]
        public List<AgentTransferUsageType> AgentTransferUsageTypeList { get; set; }

        [XmlArrayItem("AccountBankTypeList")]
        public List<AccountBankType> AccountBankTypeList { get; set; }

        [XmlArrayItem("AccountCategoryTypeList")]
        public List<AccountCategoryType> AccountCategoryTypeList { get; set; }

        [XmlArrayItem("AgentExpressCertifyPaperTypeList")]
        public List<AgentExpressCertifyPaperType> AgentExpressCertifyPaperTypeList { get; set; }

        /// <summary>
        /// Here the item element name is AgentNormalCertifyPaperTypeListList, not the property
        /// name, so XML written by hand must use that name for the items, or they are not read into
        /// this list.
        /// </summary>
        [XmlArrayItem("AgentNormalCertifyPaperTypeListList")]
        public List<AgentNormalCertifyPaperType> AgentNormalCertifyPaperTypeList { get; set; }

        [XmlArrayItem("ChinaProvinceTypeList")]
        public List<ChinaProvinceType> ChinaProvinceTypeList { get; set; }

        [XmlArrayItem("AppliableFunctionTypeList")]
        public List<AppliableFunctionType> AppliableFunctionTypeList { get; set; }

        [XmlArrayItem("AgentCardTypeList")]
        public List<AgentCardType> AgentCardTypeList { get; set; }

        [XmlArrayItem("AgentNormalFunctionTypeList")]
        public List<AgentNormalFunctionType> AgentNormalFunctionTypeList { get; set; }

        [XmlArrayItem("AgentExpressFunctionTypeList")]
        public List<AgentExpressFunctionType> AgentExpressFunctionTypeList { get; set; }

        /// <summary>
        /// A node created with new, as XmlSerializer does when reading, starts with every list
        /// null. The reader creates each list from its XML element, and a list whose element is
        /// missing stays null, unlike on the InitialProvide instance.
        /// </summary>
        [XmlArrayItem("BusinessTypeList")]
        public List<BusinessType> BusinessTypeList { get; set; }

        [XmlArrayItem("UpdateFleTypeList")]
        public List<UpdateFleType> UpdateFleTypeList { get; set; }

        [XmlArrayItem("RelatePersonTypeList")]
        public List<RelatePersonType> RelatePersonTypeList { get; set; }

        [XmlArrayItem("ElecTicketTypeList")]
        public List<ElecTicketType> ElecTicketTypeList { get; set; }

        [XmlArrayItem("ClearMoneyTypeList")]
        public List<ClearMoneyType> ClearMoneyTypeList { get; set; }

        [XmlArrayItem("AssumeFeeTypeList")]
        public List<AssumeFeeType> AssumeFeeTypeList { get; set; }

        [XmlArrayItem("PayFeeTypeList")]
        public List<PayFeeType> PayFeeTypeList { get; set; }

        [XmlArrayItem("PaymentPropertyTypeList")]
        public List<PaymentPropertyType> PaymentPropertyTypeList { get; set; }

        [XmlArrayItem("PayFeeAccountTypeList")]
        public List<PayFeeAccountType> PayFeeAccountTypeList { get; set; }

        [XmlArrayItem("OverCountryPayeeAccountTypeList")]
        public List<OverCountryPayeeAccountType> OverCountryPayeeAccountTypeList { get; set; }

        /// <summary>
        /// Enum items are written as member names, so an item whose text matches no member of
        /// SettlementType makes deserialization throw InvalidOperationException.
        /// </summary>
        [XmlArrayItem("SettlementTypeList")]
        public List<SettlementType> SettlementTypeList { get; set; }

        [XmlArrayItem("InterestFloatTypeList")]
        public List<InterestFloatType> InterestFloatTypeList { get; set; }

        /// <summary>
        /// XML element names are case-sensitive, so the item name must match CountryHelperList
        /// exactly for the items to be read back.
        /// </summary>
        [XmlArrayItem("CountryHelperList")]
        public List<CountryHelper> CountryHelperList { get; set; }

        [XmlArrayItem("PaymentTypeList")]
        public List<PaymentType> PaymentTypeList { get; set; }

        [XmlArrayItem("ProtocolMoneyTypeList")]
        public List<ProtocolMoneyType> ProtocolMoneyTypeList { get; set; }

        [XmlArrayItem("TransferChanelTypeList")]
        public List<TransferChanelType> TransferChanelTypeList { get; set; }

        [XmlArrayItem("UnitivePaymentTypeList")]
        public List<UnitivePaymentType> UnitivePaymentTypeList { get; set; }

        [XmlArrayItem("BarBusinessTypeList")]
        public List<BarBusinessType> BarBusinessTypeList { get; set; }

        [XmlArrayItem("BarApplyFlagTypeList")]
        public List<BarApplyFlagType> BarApplyFlagTypeList { get; set; }

        /// <summary>
        /// The item name is long but is used just as written, both when writing and when reading.
        /// </summary>
        [XmlArrayItem("IsImportCancelAfterVerificationTypeList")]
        public List<IsImportCancelAfterVerificationType> IsImportCancelAfterVerificationTypeList { get; set; }

        [XmlArrayItem("Transfer2CountryTypeList")]
        public List<Transfer2CountryType> Transfer2CountryTypeList { get; set; }

        /// <summary>
        /// Every list property, this last one included, is filled in the InitialProvide
        /// initializer. A new list property also needs its own GetList assignment there, or it
        /// stays null on the shared instance.
        /// </summary>
        [XmlArrayItem("UnitiveFCPayeeAccountTypeList")]
        public List<UnitiveFCPayeeAccountType> UnitiveFCPayeeAccountTypeList { get; set; }
    }
}
