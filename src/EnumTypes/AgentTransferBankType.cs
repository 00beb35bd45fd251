/*
 * Payee bank kind for agency payments. Its numbering is the reverse of AccountBankType, so an
 * integer cast between the two types swaps the meaning.
 */
using QUARANIA.Types;

namespace QUARANIA.EnumTypes
{
    /// <summary>
    /// 代发收款银行类型
    /// </summary>
    public enum AgentTransferBankType
    {
        [TranslatingKey("Key1031", "其他银行", "Other banks", "其他銀行")]
        Other = 0,
        [TranslatingKey("Key1032", "海岚金融", "Harborline Finance", "海嵐金融")]
        Raltavio = 1
    }
}
