/*
 * Validates input one field at a time: each public check reduces its rule to a boolean, mostly by
 * combining the byte-length helper Fits with a regular expression, and passes that boolean to
 * Done, which builds the message and updates the given error provider. Overloads without a label
 * take their caption from MultiLanguageConvertHelper, so the message follows the interface
 * language. Checks can run in any order and keep no state between calls, apart from what they
 * write to the error provider the caller supplies.
 */
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QUARANIA.Controls;
using QUARANIA.ConvertHelper;
using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 类说明：数据合法性检查中心
    /// 每项检查返回 ResultData；给出 ErrorProviderExt 时在控件上标出（或清除）错误
    /// 长度按字节计（Encoding.Default，汉字占 2 位）
    /// </summary>
    public class DataCheckCenter
    {
        #region 单例
        /// <summary>
        /// Lazily created shared instance; the second null check under the lock stops two racing
        /// threads from each building one.
        /// </summary>
        private static DataCheckCenter m_instance;
        private static object lock_obj = new object();
        public static DataCheckCenter Instance
        {
            get
            {
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new DataCheckCenter();
                        }
                    }
                }
                return m_instance;
            }
        }
        #endregion

        /// <summary>
        /// 账号：数字、字母或“*/_-”
        /// </summary>
        private const string AccountPattern = @"^[0-9A-Za-z*/_-]+$";

        #region 检查
        /// <summary>
        /// CNAPS 行号：12 位数字
        /// </summary>
        public ResultData CheckCNAPSNo(Control c, string code, ErrorProviderExt ep = null)
        {
            // Uses the shared localized caption as the label.
            return CheckCNAPSNo(c, code, MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeOpenBankNoOrCNAPSNo, ep);
        }

        /// <summary>
        /// CNAPS 行号：12 位数字
        /// </summary>
        public ResultData CheckCNAPSNo(Control c, string code, string label, ErrorProviderExt ep)
        {
            // A null code is treated as empty and fails; for example, '123456789012' passes, while
            // an 11-digit or 13-digit value fails. In .NET, \d also matches non-ASCII Unicode
            // digits.
            return Done(c, ep, label, Regex.IsMatch(code ?? string.Empty, @"^\d{12}$"));
        }

        /// <summary>
        /// 省行标识：须能转换为省行（如 11）
        /// </summary>
        public ResultData CheckProvince(Control c, string code, ErrorProviderExt ep)
        {
            // Passes whenever GetProvince returns anything other than ChinaProvinceType.B0.
            return Done(c, ep, MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_PayeeAccountProvince, DataConvertHelper.Instance.GetProvince(code) != ChinaProvinceType.B0);
        }

        /// <summary>
        /// 证件号码：必输；居民身份证（strictIdCard）为 15 位数字或 18 位（末位可为 x），其他证件长度不超过 32 位
        /// </summary>
        public ResultData CheckCertifyCardNo(Control c, string no, string label, bool strictIdCard, ErrorProviderExt ep)
        {
            // Strict mode accepts exactly 15 digits, or 17 digits followed by a digit or X/x:
            // '12345678901234567X' passes, and a 16-digit value fails. Otherwise only presence and
            // a 32-byte limit are checked, with no character rule.
            return Done(c, ep, label, strictIdCard ? Regex.IsMatch(no ?? string.Empty, @"^(\d{15}|\d{17}[\dXx])$") : Fits(no, 32, true));
        }

        /// <summary>
        /// 证件号码（非居民身份证）：必输，长度不超过 32 位
        /// </summary>
        public ResultData CheckCertifyCardNo(Control c, string no, string label, ErrorProviderExt ep)
        {
            // Always applies the non-strict rule.
            return CheckCertifyCardNo(c, no, label, false, ep);
        }

        /// <summary>
        /// 付款人账号：必输，长度不超过 maxLen，数字、字母或“*/_-”
        /// </summary>
        public ResultData CheckPayerAccount(Control c, string account, string label, int maxLen, ErrorProviderExt ep)
        {
            // Payer accounts reuse the payee rule with allowEmpty false, so the account is
            // required.
            return CheckPayeeAccount(c, account, label, maxLen, false, ep);
        }

        /// <summary>
        /// 常用收款人账号：必输，长度不超过 35 位，数字、字母或“*/_-”
        /// </summary>
        public ResultData CheckPayeeAccount(Control c, string account, string label, ErrorProviderExt ep)
        {
            // Fixes the limit at 35 bytes and makes the account required.
            return CheckPayeeAccount(c, account, label, 35, false, ep);
        }

        /// <summary>
        /// 收款人账号：长度不超过 maxLen，数字、字母或“*/_-”；allowEmpty 为 false 时必输
        /// </summary>
        public ResultData CheckPayeeAccount(Control c, string account, string label, int maxLen, bool allowEmpty, ErrorProviderExt ep)
        {
            // An empty account passes only when allowEmpty is true, in which case the pattern is
            // skipped. Otherwise Fits runs first and fails on null, so Regex.IsMatch never
            // receives null. For example, 'AB-12*3' (7 bytes) passes with maxLen 35, while 'AB
            // 123' fails on the space.
            return Done(c, ep, label, (allowEmpty && string.IsNullOrEmpty(account)) || (Fits(account, maxLen, true) && Regex.IsMatch(account, AccountPattern)));
        }

        /// <summary>
        /// 本行收款人（或电票当事人）账号：必输，数字，长度不超过 maxLen
        /// </summary>
        public ResultData CheckPayeeOrElecTicketPersonAccount(Control c, string account, string label, int maxLen, ErrorProviderExt ep)
        {
            // Same ordering as above: Fits rejects null or empty before the digits-only pattern
            // runs.
            return Done(c, ep, label, Fits(account, maxLen, true) && Regex.IsMatch(account, @"^\d+$"));
        }

        /// <summary>
        /// 收款人（或电票当事人）名称：必输，长度不超过 maxLen
        /// </summary>
        public ResultData CheckPayeeOrElecTicketPersonName(Control c, string name, string label, int maxLen, ErrorProviderExt ep)
        {
            return Done(c, ep, label, Fits(name, maxLen, true));
        }

        /// <summary>
        /// 清算行名称：长度不超过 maxLen
        /// </summary>
        public ResultData CheckClearBankName(Control c, string name, string label, int maxLen, ErrorProviderExt ep)
        {
            // Optional: null or empty passes, and only the byte length is limited.
            return Done(c, ep, label, Fits(name, maxLen, false));
        }

        /// <summary>
        /// 开户行名称：长度不超过 70 位
        /// </summary>
        public ResultData CheckOpenBankName(Control c, string name, string label, ErrorProviderExt ep)
        {
            // Optional, with a 70-byte limit.
            return Done(c, ep, label, Fits(name, 70, false));
        }

        /// <summary>
        /// 收款人编号：必输，长度不超过 maxLen，半角字母或数字
        /// </summary>
        public ResultData CheckSerialNoGJ(Control c, string serialNo, string label, int maxLen, ErrorProviderExt ep)
        {
            // Allows only ASCII letters and digits, so '_' or '-' fails here even though the
            // account pattern allows them.
            return Done(c, ep, label, Fits(serialNo, maxLen, true) && Regex.IsMatch(serialNo, @"^[0-9A-Za-z]+$"));
        }

        /// <summary>
        /// 协议号：必输，长度不超过 maxLen
        /// </summary>
        public ResultData CheckProtecolNo(Control c, string protocolNo, string label, int maxLen, ErrorProviderExt ep)
        {
            // Required, but any characters are allowed.
            return Done(c, ep, label, Fits(protocolNo, maxLen, true));
        }

        /// <summary>
        /// 收款人手机号：数字，长度 minLen 至 maxLen 位
        /// </summary>
        public ResultData CheckPayeePhone(Control c, string phone, int minLen, int maxLen, ErrorProviderExt ep)
        {
            // The pattern is built from the two bounds, so minLen 11 and maxLen 11 give
            // ^\d{11,11}$; length is counted in characters here, not bytes. With minLen 0, an
            // empty or null phone passes. If minLen is greater than maxLen, the pattern is invalid
            // and Regex throws.
            return Done(c, ep, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Telephone, Regex.IsMatch(phone ?? string.Empty, @"^\d{" + minLen + "," + maxLen + "}$"));
        }

        /// <summary>
        /// 收款人传真号：数字，可含半角空格或“-”，长度不超过 maxLen
        /// </summary>
        public ResultData CheckPayeeFax(Control c, string fax, string label, int maxLen, ErrorProviderExt ep)
        {
            // Required; '12 3456-7890' passes, while a value containing '+' or '(' fails.
            return Done(c, ep, label, Fits(fax, maxLen, true) && Regex.IsMatch(fax, @"^[\d -]+$"));
        }

        /// <summary>
        /// 收款人地址：中文、字母或数字，可含',.-/()和空格，长度不超过 maxLen
        /// </summary>
        public ResultData CheckPayeeAddress(Control c, string address, int maxLen, ErrorProviderExt ep)
        {
            return Done(c, ep, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Address, Fits(address, maxLen, true) && Regex.IsMatch(address, @"^[\u4e00-\u9fa5A-Za-z0-9',.\-/() ]+$"));
        }

        /// <summary>
        /// 电子邮件：邮件地址格式，长度不超过 maxLen
        /// </summary>
        public ResultData CheckEmail(Control c, string email, int maxLen, ErrorProviderExt ep)
        {
            // Requires one '@' and at least one dot after it, so a domain without a dot fails; \w
            // also admits underscores and non-ASCII letters.
            return Done(c, ep, MultiLanguageConvertHelper.Instance.Settings_PayeeMsg_Payee_Email, Fits(email, maxLen, true) && Regex.IsMatch(email, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$"));
        }

        /// <summary>
        /// 长度不超过 maxLen
        /// </summary>
        public ResultData CheckLength(Control c, string value, string label, int maxLen, ErrorProviderExt ep)
        {
            // Optional: null or empty passes.
            return Done(c, ep, label, Fits(value, maxLen, false));
        }

        /// <summary>
        /// 金额：必输，大于 0，最多 2 位小数（日元无小数），去掉千分位后长度不超过 maxLen
        /// </summary>
        public ResultData CheckCash(Control c, string amount, string label, int maxLen, bool isJPY, ErrorProviderExt ep)
        {
            // Thousands separators are removed first, so '1,234.50' becomes '1234.50', and its 7
            // bytes are checked against maxLen.
            string money = (amount ?? string.Empty).Replace(",", "");
            decimal value;
            // The pattern allows no sign or exponent and at most two decimals, or none when isJPY.
            // TryParse with the invariant culture then produces the value, and the value > 0 test
            // rejects '0' and '0.00'. For example, '100.5' passes for other currencies but fails
            // for JPY.
            bool ok = Fits(money, maxLen, true) && Regex.IsMatch(money, isJPY ? @"^\d+$" : @"^\d+(\.\d{1,2})?$")
                && decimal.TryParse(money, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value) && value > 0;
            return Done(c, ep, label, ok);
        }

        /// <summary>
        /// 企业流水号（客户参考号）：长度不超过 16 位
        /// </summary>
        public ResultData CheckCustomerReferenceNo(Control c, string customerRef, ErrorProviderExt ep)
        {
            // Optional, with a 16-byte limit.
            return Done(c, ep, MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_CutomerRef, Fits(customerRef, 16, false));
        }

        /// <summary>
        /// 附言：长度不超过 maxLen
        /// </summary>
        public ResultData CheckAddtion(Control c, string addition, int maxLen, ErrorProviderExt ep)
        {
            // Optional, limited to maxLen bytes.
            return Done(c, ep, MultiLanguageConvertHelper.Instance.AgentExpressOut_Mappings_Batch_Addtion, Fits(addition, maxLen, false));
        }
        #endregion

        #region 内部
        /// <summary>
        /// 长度（字节）不超过 maxLen；required 时不能为空
        /// </summary>
        private bool Fits(string value, int maxLen, bool required)
        {
            // Null or empty passes exactly when the field is optional, and no length check is made
            // in that case.
            if (string.IsNullOrEmpty(value)) return !required;
            // Counts bytes rather than characters under the default encoding, so the same text can
            // count differently on a different code page or runtime.
            return Encoding.Default.GetByteCount(value) <= maxLen;
        }

        /// <summary>
        /// 生成检查结果（失败时提示“请输入 字段”），并在给出的 ErrorProviderExt 上标出或清除控件的错误
        /// </summary>
        private ResultData Done(Control c, ErrorProviderExt ep, string label, bool ok)
        {
            // The failure message joins the localized prompt and the label with a space; on
            // success the message is empty.
            ResultData result = new ResultData() { Result = ok, Message = ok ? string.Empty : string.Format("{0} {1}", MultiLanguageConvertHelper.Instance.Information_Please_Input, label) };
            if (ep != null)
            {
                // Stored on the provider even when no control is given.
                ep.ResultData = result;
                // The empty success message goes through the same call, so a passing check
                // replaces any earlier error text on that control.
                if (c != null) ep.SetError(c, result.Message);
            }
            return result;
        }
        #endregion
    }
}
