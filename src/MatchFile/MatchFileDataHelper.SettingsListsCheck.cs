/*
 * Validates a list of payee records row by row and returns a localized message for the first
 * invalid field it finds, or an empty string when every row passes. Only the PayeeMg setting type
 * has checks. Each field is passed to a DataCheckCenter check. A failed check puts the row number
 * and the field's label into the Information_Field_InvalidData_InRow template. Fields are checked
 * in a fixed order and the loop stops at the first failure, so the message names the earliest
 * failing field of the earliest failing row.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QUARANIA.SysCoach;
using QUARANIA.Entities;
using QUARANIA.EnumTypes;
using QUARANIA.ConvertHelper;
using QUARANIA.Controls;

namespace QUARANIA.MatchFile
{
    public partial class MatchFileDataHelper
    {
        #region 方法
        /// <summary>
        /// 检查可信匹配代发数据的合法性 
        /// </summary>
        public string CheckDataAvilidHigh(object list, FunctionInSettingType fst)
        {
            // Row numbers start at 1 and advance only after a row passes every check, so on
            // failure rlindex is the failing row. For example, if rows 1 and 2 pass and row 3 has
            // a bad email, the message is built with 3.
            int rlindex = 1;
            // Stays empty unless a check fails, so an empty return means success. It also comes
            // back empty when fst is any value other than PayeeMg.
            string errMsg = string.Empty;
            switch (fst)
            {
                case FunctionInSettingType.PayeeMg:
                    // For PayeeMg the caller must pass a List<PayeeInfo>, because the as-cast
                    // yields null for any other type.
                    List<PayeeInfo> collist1 = list as List<PayeeInfo>;

                    foreach (PayeeInfo item in collist1)
                    {
                        //流水号
                        ResultData resCheckResult = DataCheckCenter.Instance.CheckSerialNoGJ(null, item.SerialNo, "", 10, null);
                        if (!resCheckResult.Result)
                        {
                            errMsg = string.Format(MultiLanguageConvertHelper.Instance
                                .Information_Field_InvalidData_InRow
                                , rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_SerialNo);
                            // This break leaves the foreach, not the switch, so later rows are
                            // never examined and rlindex keeps the failing row's number. The same
                            // holds for every break in the loop, including the nested ones.
                            break;
                        }
                        //帐号
                        resCheckResult = DataCheckCenter.Instance.CheckPayeeAccount((Control)null, item.Account, "", (ErrorProviderExt)null);
                        if (!resCheckResult.Result)
                        {
                            errMsg = string.Format(MultiLanguageConvertHelper.Instance
                                .Information_Field_InvalidData_InRow
                                , rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Account);
                            break;
                        }
                        //姓名
                        resCheckResult = DataCheckCenter.Instance.CheckPayeeOrElecTicketPersonName(null, item.Name, "", 76, null);
                        if (!resCheckResult.Result)
                        {
                            errMsg = string.Format(MultiLanguageConvertHelper.Instance
                                .Information_Field_InvalidData_InRow
                                , rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Name);
                            break;
                        }

                        // Opening bank and clearing bank names are validated only for
                        // OtherBankAccount payees and only when filled in, so blank values pass.
                        if (item.BankType == AccountBankType.OtherBankAccount)
                        {
                            //开户行名称
                            if (!string.IsNullOrEmpty(item.OpenBankName))
                            {
                                resCheckResult = DataCheckCenter.Instance.CheckOpenBankName((Control)null, item.OpenBankName, "", (ErrorProviderExt)null);
                                if (!resCheckResult.Result)
                                {
                                    errMsg = string.Format(MultiLanguageConvertHelper.Instance
                                        .Information_Field_InvalidData_InRow
                                        , rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_OpenBankName);
                                    break;
                                }
                            }
                            //清算行名称
                            if (!string.IsNullOrEmpty(item.ClearBankName))
                            {
                                resCheckResult = DataCheckCenter.Instance.CheckClearBankName(null, item.ClearBankName, "", 70, null);
                                if (!resCheckResult.Result)
                                {
                                    errMsg = string.Format(MultiLanguageConvertHelper.Instance.Information_Field_InvalidData_InRow
                                        , rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_ClearBankName);
                                    break;
                                }
                            }
                        }

                        // The ID number is checked only for RaltavioAccount payees whose paper
                        // type is set and whose number is non-empty. Any of these missing skips
                        // the check.
                        if (item.BankType == AccountBankType.RaltavioAccount)
                        {
                            //证件号码
                            if (item.CertifyPaperType != AgentExpressCertifyPaperType.Empty)
                            {
                                if (!string.IsNullOrEmpty(item.CertifyPaperNo))
                                {
                                    resCheckResult = DataCheckCenter.Instance.CheckCertifyCardNo((Control)null, item.CertifyPaperNo, "", true, (ErrorProviderExt)null);
                                    if (!resCheckResult.Result)
                                    {
                                        errMsg = string.Format(MultiLanguageConvertHelper.Instance
                                            .Information_Field_InvalidData_InRow
                                            , rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_CertifyCardNo);
                                        break;
                                    }
                                }
                            }
                        }

                        //Email
                        if (!string.IsNullOrEmpty(item.Email))
                        {
                            // Email, address, fax and telephone are optional: each is validated
                            // only when non-empty, in that order. For example, a row with both a
                            // bad fax and a bad telephone reports the fax.
                            resCheckResult = DataCheckCenter.Instance.CheckEmail((Control)null, item.Email, 30, (ErrorProviderExt)null);
                            if (!resCheckResult.Result)
                            {
                                errMsg = string.Format(MultiLanguageConvertHelper.Instance.Information_Field_InvalidData_InRow, rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Email);
                                break;
                            }
                        }
                        //联系地址
                        if (!string.IsNullOrEmpty(item.Address))
                        {
                            resCheckResult = DataCheckCenter.Instance.CheckPayeeAddress(null, item.Address, 70, null);
                            if (!resCheckResult.Result)
                            {
                                errMsg = string.Format(MultiLanguageConvertHelper.Instance.Information_Field_InvalidData_InRow, rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Address);
                                break;
                            }
                        }
                        //传真
                        if (!string.IsNullOrEmpty(item.Fax))
                        {
                            resCheckResult = DataCheckCenter.Instance.CheckPayeeFax(null, item.Fax, "", 20, null);
                            if (!resCheckResult.Result)
                            {
                                errMsg = string.Format(MultiLanguageConvertHelper.Instance.Information_Field_InvalidData_InRow, rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Fax);
                                break;
                            }
                        }
                        //联系电话
                        if (!string.IsNullOrEmpty(item.Telephone))
                        {
                            resCheckResult = DataCheckCenter.Instance.CheckPayeePhone((Control)null, item.Telephone, 11, 15, (ErrorProviderExt)null);
                            if (!resCheckResult.Result)
                            {
                                errMsg = string.Format(MultiLanguageConvertHelper.Instance.Information_Field_InvalidData_InRow, rlindex, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Telephone);
                                break;
                            }
                        }
                        // Reached only when no check broke out of the loop.
                        rlindex++;
                    }
                    // Exits the switch once the loop ends, either after the last row or through a
                    // failed check.
                    break;
            }
            return errMsg;
        }
        #endregion
        #region 内部

        private static object lock_obj = new object();
        #endregion
    }
}
