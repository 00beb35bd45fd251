using System;
using System.Linq;
using QUARANIA.Types;

namespace QUARANIA.ConvertHelper
{
    /// <summary>
    /// 多语言翻译文本日志
    /// </summary>
    public enum MultiLanguageDataHelper
    {
        #region 系统公共消息
        /// <summary>
        /// 提示
        /// </summary>
        [TranslatingKey("msg1001", "提示", "Warning", "提示")]
        Msg1001 = 1001,
        /// <summary>
        /// 询问
        /// </summary>
        [TranslatingKey("msg1002", "询问", "Question", "詢問")]
        Msg1002 = 1002,
        /// <summary>
        /// 消息
        /// </summary>
        [TranslatingKey("msg1003", "消息", "Information", "消息")]
        Msg1003 = 1003,
        /// <summary>
        /// 请选择业务类型
        /// </summary>
        [TranslatingKey("msg1100", "请选择业务类型", "", "請選擇業務類型")]
        Msg1100 = 1100,
        /// <summary>
        /// 数据项有缺失,文件打开失败
        /// </summary>
        [TranslatingKey("msg1101", "数据项有缺失或数据格式非法,文件打开失败", "", "數據項有缺失，文件打開失敗")]
        Msg1101 = 1101,
        /// <summary>
        /// 文件打开失败
        /// </summary>
        [TranslatingKey("msg1102", "文件打开失败", "", "文件打開失敗")]
        Msg1102 = 1102,
        /// <summary>
        /// 第{0}行中数据格式有误
        /// </summary>
        [TranslatingKey("msg1103", "第{0}行中数据格式有误", "", "第{0}行中數據格式有誤")]
        Msg1103 = 1103,
        /// <summary>
        /// 请输入
        /// </summary>
        [TranslatingKey("msg1104", "请输入", "Please enter", "請輸入")]
        Msg1104 = 1104,
        /// <summary>
        /// 请选择
        /// </summary>
        [TranslatingKey("msg1105", "请选择", "Please select", "請選擇")]
        Msg1105 = 1105,
        /// <summary>
        /// 或
        /// </summary>
        [TranslatingKey("msg1106", "或", "or", "或")]
        Msg1106 = 1106,
        /// <summary>
        /// "{0}{1}{2}之和必须等于{3}"
        /// </summary>
        [TranslatingKey("msg1107", "{0}{1}{2}之和必须等于{3}")]
        Msg1107 = 1107,
        /// <summary>
        /// 确定
        /// </summary>
        [TranslatingKey("msg1108", "确定", "OK")]
        Msg1108 = 1108,
        /// <summary>
        /// 取消
        /// </summary>
        [TranslatingKey("msg1109", "取消", "Cancel")]
        Msg1109 = 1109,
        /// <summary>
        /// 重试
        /// </summary>
        [TranslatingKey("msg1110", "重试", "Retry")]
        Msg1110 = 1110,
        /// <summary>
        /// 是
        /// </summary>
        [TranslatingKey("msg1111", "是", "Yes")]
        Msg1111 = 1111,
        /// <summary>
        /// 否
        /// </summary>
        [TranslatingKey("msg1112", "否", "No")]
        Msg1112 = 1112,
        /// <summary>
        /// 中止
        /// </summary>
        [TranslatingKey("msg1113", "中止", "Abort")]
        Msg1113 = 1113,
        /// <summary>
        /// 忽略
        /// </summary>
        [TranslatingKey("msg1114", "忽略", "Ignore")]
        Msg1114 = 1114,
        /// <summary>
        /// 第{0}行中 {1} 数据格式有误
        /// </summary>
        [TranslatingKey("msg1115", "第{0}行中 {1} 数据格式有误", "", "第{0}行中 {1} 數據格式有誤")]
        Msg1115 = 1115,
        /// <summary>
        /// 保存成功
        /// </summary>
        [TranslatingKey("msg1900", "保存成功", "Save successfully", "保存成功")]
        Msg1900 = 1900,
        /// <summary>
        /// 保存失败
        /// </summary>
        [TranslatingKey("msg1901", "保存失败", "", "保存失敗")]
        Msg1901 = 1901,
        /// <summary>
        /// 生成文件失败
        /// </summary>
        [TranslatingKey("msg1902", "生成文件失败", "", "生成文件失敗")]
        Msg1902 = 1902,
        /// <summary>
        /// 该行记录不存在
        /// </summary>
        [TranslatingKey("msg1903", "该行记录不存在", "", "改行記錄不存在")]
        Msg1903 = 1903,
        /// <summary>
        /// 是否需要保存当前数据?
        /// </summary>
        [TranslatingKey("msg1904", "是否需要保存当前数据？", "", "是否需要保存當前數據？")]
        Msg1904 = 1904,
        /// <summary>
        /// 当前数据行数已超过最大{0}条数据的限制，是否继续?
        /// </summary>
        [TranslatingKey("msg1905", "当前数据行数已超过最大{0}条数据的限制，是否继续？", "", "當前數據行數已超過最大{0}條數據的限制，是否繼續？")]
        Msg1905 = 1905,
        /// <summary>
        /// 文本文档
        /// </summary>
        [TranslatingKey("msg1906", "文本文档", "TXT Documnet", "文本文檔")]
        Msg1906 = 1906,
        /// <summary>
        /// 电子表格
        /// </summary>
        [TranslatingKey("msg1907", "电子表格", "Excel Document", "電子錶格")]
        Msg1907 = 1907,
        /// <summary>
        /// "CSV文件(以逗号为分隔符)"
        /// </summary>
        [TranslatingKey("msg1908", "CSV文件(以逗号为分隔符)", "", "CSV文件(以逗號為分隔符)")]
        Msg1908 = 1908,
        /// <summary>
        /// 加密文件
        /// </summary>
        [TranslatingKey("msg1909", "加密文件", "", "加密文件")]
        Msg1909 = 1909,
        /// <summary>
        /// ZIP压缩文件
        /// </summary>
        [TranslatingKey("msg1910", "Zip压缩文件", "", "Zip壓縮文件")]
        Msg1910 = 1910,
        /// <summary>
        /// 错误文件中的数据与源文件不符！
        /// </summary>
        [TranslatingKey("msg1911", "错误文件中的数据与原文件不符！", "", "錯誤文件中的數據與源文件不符！")]
        Msg1911 = 1911,
        /// <summary>
        /// 错误文件为空,或者没有数据
        /// </summary>
        [TranslatingKey("msg1912", "错误文件为空，或者没有数据，或者数据无效", "", "錯誤文件為空，或者沒有數據，或者數據無效")]
        Msg1912 = 1912,
        /// <summary>
        /// 已经达到记录上限，只能显示前{0}条数据
        /// </summary>
        [TranslatingKey("msg1913", "已经达到记录上限，只能显示前{0}条数据", "", "已經達到記錄上限，只能顯示前{0}條數據")]
        Msg1913 = 1913,
        /// <summary>
        /// 确定要删除该记录吗?
        /// </summary>
        [TranslatingKey("msg1914", "确定要删除该记录吗？", "", "確定要刪除該記錄嗎？")]
        Msg1914 = 1914,
        /// <summary>
        /// 已经达到记录上限,不能再添加
        /// </summary>
        [TranslatingKey("msg1915", "已经达到记录上限，不能再添加", "", "已經達到記錄上限，不能再添加")]
        Msg1915 = 1915,
        /// <summary>
        /// 无符合条件的记录
        /// </summary>
        [TranslatingKey("msg1916", "无符合条件的记录", "", "無符合條件的記錄")]
        Msg1916 = 1916,
        /// <summary>
        /// 已经到文档底部
        /// </summary>
        [TranslatingKey("msg1917", "已经到文档底部", "", "已經到文檔底部")]
        Msg1917 = 1917,
        /// <summary>
        /// 总笔数 {0} 笔；总金额 {1} 元
        /// </summary>
        [TranslatingKey("msg1918", "总笔数 {0} 笔；总金额 {1} 元", "Total transactions: {0} transactions, total amount: {1} RMB", "總筆數 {0} 筆；總金額 {1} 元")]
        Msg1918 = 1918,
        /// <summary>
        /// 总笔数 {0} 笔
        /// </summary>
        [TranslatingKey("msg1919", "总笔数 {0} 笔", "Total transactions: {0} transactions", "總筆數 {0} 筆")]
        Msg1919 = 1919,
        /// <summary>
        /// 数据格式错误,转换失败
        /// </summary>
        [TranslatingKey("msg1920", "数据格式错误,转换失败", "", "數據格式錯誤，轉換失敗")]
        Msg1920 = 1920,
        /// <summary>
        ///请先打开示例金融格式数据文件，再进行错误匹配
        /// </summary>
        [TranslatingKey("msg1921", "请先打开示例金融格式数据文件，再进行错误匹配", "", "請先打開示例金融格式數據文件，再進行錯誤匹配")]
        Msg1921 = 1921,
        /// <summary>
        /// 附言已满不能再添加
        /// </summary>
        [TranslatingKey("msg1922", "附言已满不能再添加", "", "附言已滿不能再添加")]
        Msg1922 = 1922,
        /// <summary>
        /// 用途已满不能再添加
        /// </summary>
        [TranslatingKey("msg1923", "用途已满不能再添加", "", "用途已滿不能再添加")]
        Msg1923 = 1923,
        /// <summary>
        ///没有可保存的数据！
        /// </summary>
        [TranslatingKey("msg1924", "没有可保存的数据", "", "沒有可保存的數據")]
        Msg1924 = 1924,
        /// <summary>
        ///确定要删除当前数据吗？
        /// </summary>
        [TranslatingKey("msg1925", "确定要删除当前数据吗？", "", "確定要刪除當前數據嗎？")]
        Msg1925 = 1925,
        /// <summary>
        /// 请重新选择文件
        /// </summary>
        [TranslatingKey("msg1926", "请重新选择文件", "", "請重新選擇文件")]
        Msg1926 = 1926,
        /// <summary>
        /// 付款人账号
        /// </summary>
        [TranslatingKey("msg1927", "付款人账号", "Payer Account Number", "付款人帳號")]
        Msg1927 = 1927,
        /// <summary>
        /// 收款人账号
        /// </summary>
        [TranslatingKey("msg1928", "收款人账号", "Payee's Account Number", "收款人帳號")]
        Msg1928 = 1928,
        /// <summary>
        /// 付款人名称
        /// </summary>
        [TranslatingKey("msg1929", "付款人名称", "Payer Name", "付款人名稱")]
        Msg1929 = 1929,
        /// <summary>
        /// 收款人名称
        /// </summary>
        [TranslatingKey("msg1930", "收款人名称", "Payee Name", "收款人名稱")]
        Msg1930 = 1930,
        /// <summary>
        /// 出票人账号
        /// </summary>
        [TranslatingKey("msg1931", "出票人账号", "Drawer Account Number", "出票人帳號")]
        Msg1931 = 1931,
        /// <summary>
        /// 持票人账号
        /// </summary>
        [TranslatingKey("msg1932", "持票人账号", "Account", "持票人帳號")]
        Msg1932 = 1932,
        /// <summary>
        /// 票据号码
        /// </summary>
        [TranslatingKey("msg1933", "票据号码", "Note Number", "票據號碼")]
        Msg1933 = 1933,
        /// <summary>
        /// 如汇往英国或欧盟国家，请填写IBAN号,请勿填写连接符或空格.
        ///如汇往加拿大、埃及、巴西地区,则本栏位必输
        /// </summary>
        [TranslatingKey("msg1934", "如汇往英国或欧盟国家，请填写IBAN号,请勿填写连接符或空格.\r\n如汇往加拿大、埃及、巴西地区,则本栏位必输")]
        Msg1934 = 1934,
        /// <summary>
        /// "如汇往澳大利亚、日本、加拿大、印度及澳门,本栏位必输"
        /// </summary>
        [TranslatingKey("msg1935", "如汇往澳大利亚、日本、加拿大、印度及澳门,本栏位必输")]
        Msg1935 = 1935,
        /// <summary>
        /// "DIF(数据交换格式)"
        /// </summary>
        [TranslatingKey("msg1936", "DIF(数据交换格式)", "", "DIF(數據交換格式)")]
        Msg1936 = 1936,
        /// <summary>
        /// 未知文件类型
        /// </summary>
        [TranslatingKey("msg1937", "未知文件类型")]
        Msg1937 = 1937,
        /// <summary>
        /// 未知功能模块
        /// </summary>
        [TranslatingKey("msg1938", "未知功能模块")]
        Msg1938 = 1938,
        /// <summary>
        /// 文件中无数据
        /// </summary>
        [TranslatingKey("msg1939", "文件中无数据")]
        Msg1939 = 1939,
        /// <summary>
        /// 数据格式转换出错
        /// </summary>
        [TranslatingKey("msg1940", "数据格式转换出错")]
        Msg1940 = 1940,
        /// <summary>
        /// 付费账号
        /// </summary>
        [TranslatingKey("msg1941", "付费账号", "Payment Account Number", "付費帳號")]
        Msg1941 = 1941,
        /// <summary>
        /// 客户业务编号
        /// </summary>
        [TranslatingKey("msg1942", "客户业务编号", "Customer Business Number", "客戶業務編號")]
        Msg1942 = 1942,
        /// <summary>
        /// 用途
        /// </summary>
        [TranslatingKey("msg1943", "用途", "Purpose", "用途")]
        Msg1943 = 1943,
        /// <summary>
        /// 附言
        /// </summary>
        [TranslatingKey("msg1944", "附言", "Remark", "附言")]
        Msg1944 = 1944,
        /// <summary>
        /// 处理优先级
        /// </summary>
        [TranslatingKey("msg1945", "处理优先级", "Processing Priority", "處理優先級")]
        Msg1945 = 1945,
        /// <summary>
        /// 指定付款日期
        /// </summary>
        [TranslatingKey("msg1946", "指定付款日期","Designated Payment Date", "指定付款日期")]
        Msg1946 = 1946,
        /// <summary>
        /// 付款金额
        /// </summary>
        [TranslatingKey("msg1947", "付款金额", "Payment Amount", "付款金額")]
        Msg1947 = 1947,
        /// <summary>
        /// 收款金额
        /// </summary>
        [TranslatingKey("msg1948", "收款金额","Collection amount", "收款金額")]
        Msg1948 = 1948,
        /// <summary>
        /// 收款人开户行名称
        /// </summary>
        [TranslatingKey("msg1949", "收款人开户行名称","Payee Bank Name", "收款人開戶行名稱")]
        Msg1949 = 1949,
        /// <summary>
        /// 收款人Email
        /// </summary>
        [TranslatingKey("msg1950", "收款人Email", "Payee Email", "收款人Email")]
        Msg1950 = 1950,
        /// <summary>
        /// 业务种类
        /// </summary>
        [TranslatingKey("msg1951", "业务种类", "Business Category", "業務種類")]
        Msg1951 = 1951,
        /// <summary>
        /// 票据金额
        /// </summary>
        [TranslatingKey("msg1952", "票据金额", "Bill Amount", "票據金額")]
        Msg1952 = 1952,
        /// <summary>
        /// 出票日期
        /// </summary>
        [TranslatingKey("msg1953", "出票日期", "Drawing Date", "出票日期")]
        Msg1953 = 1953,
        /// <summary>
        /// 承兑人名称
        /// </summary>
        [TranslatingKey("msg1954", "承兑人名称", "Acceptor Name", "承兌人名稱")]
        Msg1954 = 1954,
        /// <summary>
        /// 承兑人账号
        /// </summary>
        [TranslatingKey("msg1955", "承兑人账号", "Acceptor's Account Number", "承兌人帳號")]
        Msg1955 = 1955,
        /// <summary>
        /// 承兑人开户行名称
        /// </summary>
        [TranslatingKey("msg1956", "承兑人开户行名称", "Acceptor's Bank Name", "承兌人開戶行名稱")]
        Msg1956 = 1956,
        /// <summary>
        /// 承兑人开户行行号
        /// </summary>
        [TranslatingKey("msg1957", "承兑人开户行行号", "Acceptor's Bank Number", "承兌人開戶行行號")]
        Msg1957 = 1957,
        /// <summary>
        /// 收款人开户行行号
        /// </summary>
        [TranslatingKey("msg1958", "收款人开户行行号","Account Bank Number of Payee", "收款人開戶行行號")]
        Msg1958 = 1958,
        /// <summary>
        /// 备注
        /// </summary>
        [TranslatingKey("msg1959", "备注", "Remark", "備註")]
        Msg1959 = 1959,
        /// <summary>
        /// 发票号码
        /// </summary>
        [TranslatingKey("msg1960", "发票号码", "Invoice No.", "發票號碼")]
        Msg1960 = 1960,
        /// <summary>
        /// 合同编号
        /// </summary>
        [TranslatingKey("msg1961", "合同编号", "Contract No.", "合同編號")]
        Msg1961 = 1961,
        /// <summary>
        /// 合同号
        /// </summary>
        [TranslatingKey("msg1962", "合同号", "Contract No.", "合同號")]
        Msg1962 = 1962,
        /// <summary>
        /// 发票号
        /// </summary>
        [TranslatingKey("msg1963", "发票号", "Invoice No.", "發票號")]
        Msg1963 = 1963,
        /// <summary>
        /// 订单金额
        /// </summary>
        [TranslatingKey("msg1964", "订单金额", "Order Amount", "訂單金額")]
        Msg1964 = 1964,
        /// <summary>
        /// 买方客户名称
        /// </summary>
        [TranslatingKey("msg1965", "买方客户名称", "Buyer's Customer Name", "買方客戶名稱")]
        Msg1965 = 1965,
        /// <summary>
        /// 卖方客户号
        /// </summary>
        [TranslatingKey("msg1966", "卖方客户号", "Seller's Customer No.", "賣方客戶號")]
        Msg1966 = 1966,
        /// <summary>
        /// 卖方客户名称
        /// </summary>
        [TranslatingKey("msg1967", "卖方客户名称", "Seller's Customer Name", "賣方客戶名稱")]
        Msg1967 = 1967,
        /// <summary>
        /// 发票币别
        /// </summary>
        [TranslatingKey("msg1968", "发票币别", "Invoice Currency", "發票幣別")]
        Msg1968 = 1968,
        /// <summary>
        /// 发票金额
        /// </summary>
        [TranslatingKey("msg1969", "发票金额", "Invoice Amount", "發票金額")]
        Msg1969 = 1969,
        /// <summary>
        /// 发票日期 
        /// </summary>
        [TranslatingKey("msg1970", "发票日期", "Invoice Date", "發票日期")]
        Msg1970 = 1970,
        /// <summary>
        /// 买方客户号
        /// </summary>
        [TranslatingKey("msg1971", "买方客户号", "Buyer's Customer No.", "買方客戶號")]
        Msg1971 = 1971,
        /// <summary>
        /// 到期日
        /// </summary>
        [TranslatingKey("msg1972", "到期日", "Maturity Date")]
        Msg1972 = 1972,
        /// <summary>
        /// 用途
        /// </summary>
        [TranslatingKey("msg1973", "用途", "Purpose", "用途")]
        Msg1973 = 1973,
        /// <summary>
        /// 金额
        /// </summary>
        [TranslatingKey("msg1974", "金额", "Amount", "金額")]
        Msg1974 = 1974,
        /// <summary>
        /// 请选择
        /// </summary>
        [TranslatingKey("msg1975", "请选择", "Please Select", "請選擇")]
        Msg1975 = 1975,
        /// <summary>
        /// 收款行联行号
        /// </summary>
        [TranslatingKey("msg1976", "收款行联行号", "Payee Bank Joint Bank Number", "收款行聯行號")]
        Msg1976 = 1976,
        /// <summary>
        /// 付款行联行号
        /// </summary>
        [TranslatingKey("msg1977", "付款行联行号", "BIN of Paying Bank", "付款行聯行號")]
        Msg1977 = 1977,
        /// <summary>
        /// 是否设置{0}加密密码
        /// </summary>
        [TranslatingKey("msg1978", "是否设置{0}加密密码", "Setting the Password for {0}")]
        Msg1978 = 1978,
        /// <summary>
        /// 订单编号重复
        /// </summary>
        [TranslatingKey("msg1979", "订单编号重复")]
        Msg1979 = 1979,
        /// <summary>
        /// 业务种类和货物描述总长度不能超过
        /// </summary>
        [TranslatingKey("msg1980", "{0}和{1}总长度不能超过{2}位")]
        Msg1980 = 1980,
        /// <summary>
        /// swift code
        /// </summary>
        [TranslatingKey("msg1981", "Swift Code", "Swift Code")]
        Msg1981 = 1981,
        /// <summary>
        /// 实际付款人账号
        /// </summary>
        [TranslatingKey("msg1982", "实际付款人账号")]
        Msg1982 = 1982,
        /// <summary>
        ///实际付款人名称
        /// </summary>
        [TranslatingKey("msg1983", "实际付款人名称")]
        Msg1983 = 1983,
        /// <summary>
        /// 确定要删除第{0}条记录吗
        /// </summary>
        [TranslatingKey("msg1984", "确定要删除第{0}条记录吗？", "", "確定要刪除第{0}条記錄嗎？")]
        Msg1984 = 1984,
        /// <summary>
        /// 总笔数 {0} 笔；总金额 {1} 币种类型
        /// </summary>
        [TranslatingKey("msg1985", "总笔数 {0} 笔；总金额 {1} {2}", "Total transactions: {0} transactions, total amount: {1} {2}", "總筆數 {0} 筆；總金額 {1} {2}")]
        Msg1985 = 1985,

        /// <summary>
        /// 示例金融批量文件制作工具
        /// </summary>
        [TranslatingKey("msg2000", "示例金融批量文件制作工具", "Tools", "示例金融批量文件製作工具")]
        Msg2000 = 2000,
        /// <summary>
        /// 确定退出 示例金融批量文件制作工具 吗？
        /// </summary>
        [TranslatingKey("msg2001", "确定退出 示例金融批量文件制作工具 吗？", "", "确定退出 示例金融批量文件製作工具 吗？")]
        Msg2001 = 2001,
        /// <summary>
        /// 文件丢失，打开失败
        /// </summary>
        [TranslatingKey("msg2002", "文件丢失，打开失败", "", "文件丟失，打開失敗")]
        Msg2002 = 2002,
        /// <summary>
        ///登录网上银行
        /// </summary>
        [TranslatingKey("msg2003", "登录网上银行", "RALTAVIO Online Banking")]
        Msg2003 = 2003,
        /// <summary>
        ///切换语言
        /// </summary>
        [TranslatingKey("msg2004", "切换语言", "Language")]
        Msg2004 = 2004,
        /// <summary>
        /// 中文
        /// </summary>
        [TranslatingKey("msg2005", "中文", "Chinese")]
        Msg2005 = 2005,
        /// <summary>
        /// 英文
        /// </summary>
        [TranslatingKey("msg2006", "英文", "English")]
        Msg2006 = 2006,
        /// <summary>
        /// 中文繁体
        /// </summary>
        [TranslatingKey("msg2007", "中文繁体")]
        Msg2007 = 2007,
        /// <summary>
        ///帮助
        /// </summary>
        [TranslatingKey("msg2008", "帮助", "Help")]
        Msg2008 = 2008,
        /// <summary>
        /// 更新
        /// </summary>
        [TranslatingKey("msg2009", "更新", "Update")]
        Msg2009 = 2009,
        /// <summary>
        /// 示例金融联行号
        /// </summary>
        [TranslatingKey("msg2010", "示例金融联行号", "RALTAVIO Correspondent Number")]
        Msg2010 = 2010,
        /// <summary>
        /// CNAPS行号
        /// </summary>
        [TranslatingKey("msg2011", "CNAPS行号", "CNAPS Code")]
        Msg2011 = 2011,
        /// <summary>
        ///清算行号
        /// </summary>
        [TranslatingKey("msg2012", "清算行号", "SWIFT Code")]
        Msg2012 = 2012,
        /// <summary>
        /// 在线软件更新
        /// </summary>
        [TranslatingKey("msg2013", "在线软件更新")]
        Msg2013 = 2013,
        /// <summary>
        /// 安全退出
        /// </summary>
        [TranslatingKey("msg2014", "安全退出", "Login off")]
        Msg2014 = 2014,
        /// <summary>
        /// 关于
        /// </summary>
        [TranslatingKey("msg2015", "关于", "About")]
        Msg2015 = 2015,
        /// <summary>
        /// 操作说明
        /// </summary>
        [TranslatingKey("msg2016", "操作说明")]
        Msg2016 = 2016,
        /// <summary>
        /// 示例金融批量文件制作工具
        /// </summary>
        [TranslatingKey("msg2017", "示例金融批量文件制作工具", "Tools")]
        Msg2017 = 2017,
        /// <summary>
        /// 确定退出 示例金融批量文件制作工具 吗？
        /// </summary>
        [TranslatingKey("msg2018", "确定退出 示例金融批量文件制作工具 吗？")]
        Msg2018 = 2018,
        /// <summary>
        /// 电子汇票行号
        /// </summary>
        [TranslatingKey("msg2019", "电子汇票行号")]
        Msg2019 = 2019,
        /// <summary>
        /// 客户业务编号重复
        /// </summary>
        [TranslatingKey("msg2100", "客户业务编号重复", "", "客戶業務編號重複")]
        Msg2100 = 2100,
        /// <summary>
        /// CNAPS行号
        /// </summary>
        [TranslatingKey("msg2174", "CNAPS行号", "CNAPS Code", "CNAPS行號")]
        Msg2174 = 2174,
        /// <summary>
        /// 是否示例金融标志
        /// </summary>
        [TranslatingKey("msg2181", "是否示例金融标志", "", "是否示例金融標誌")]
        Msg2181 = 2181,

        /// <summary>
        /// 必输项.格式:（13,2),最长13位整数,2位小数.
        /// </summary>
        [TranslatingKey("msg2270", "必输项.格式：(13,2),最长13位整数,2位小数.", "Required.Format:(13,2),no more than 13 integral numbers and 2 decimals")]
        Msg2270 = 2270,

        /// <summary>
        /// 必输项.格式:长度<=76位.
        /// </summary>
        [TranslatingKey("msg2271", "必输项.格式：长度<=76位.", "Required.Format:1-76 digits")]
        Msg2271 = 2271,

        /// <summary>
        /// 必输项.格式:长度<=35位,可分别输入示例金融开户的收款人账号或他行收款人账号,可包含数字、字母或“*/_-”.
        /// </summary>
        [TranslatingKey("msg2272", "必输项.格式：长度<=35位,可分别输入示例金融开户的收款人账号或他行收款人账号,可包含数字、字母或“*/_-”.", "Required.Format:1-35 digits,")]
        Msg2272 = 2272,

        /// <summary>
        /// 必输项.格式：长度<=70位,如收款账户开户行为他行,必须输入他行收款行的CNAPS号或者收款行名称其中之一.
        /// </summary>
        [TranslatingKey("msg2273", "必输项.格式：长度<=70位,如收款账户开户行为他行,必须输入他行收款行的CNAPS号或者收款行名称其中之一.", "Required.Format:1-70 digits,")]
        Msg2273 = 2273,

        /// <summary>
        /// 非必输.格式：12位数字,如收款账户开户行为他行,必须输入他行收款行的CNAPS号或者收款行名称其中之一.
        /// </summary>
        [TranslatingKey("msg2274", "非必输.格式：12位数字,如收款账户开户行为他行,必须输入他行收款行的CNAPS号或者收款行名称其中之一.", "Not Required.Format:")]
        Msg2274 = 2274,

        /// <summary>
        /// 必输项.格式：长度12-18位,可包含数字、字母或“*/_-”.
        /// </summary>
        [TranslatingKey("msg2275", "必输项.格式：长度12-18位,可包含数字、字母或“*/_-”.")]
        Msg2275 = 2275,

        /// <summary>
        /// 非必输项.格式：长度<=35位.
        /// </summary>
        [TranslatingKey("msg2276", "非必输项.格式：长度<=35位.", "Not Required.Format:1-35 digits", "非必輸項.格式：長度<=35位")]
        Msg2276 = 2276,

        /// <summary>
        /// 必输项.格式：YYYY/MM/DD.此日期须大于当前日期且不能超过提交委托日期起一个月.
        /// </summary>
        [TranslatingKey("msg2277", "必输项.格式：YYYY/MM/DD.此日期须大于当前日期且不能超过提交委托日期起一个月.", "Required.Format:YYYY/MM/DD.", "必輸項.格式：YYYY/MM/DD.此日期須大於當前日期且不能超過提交委託日期起一個月.")]
        Msg2277 = 2277,

        /// <summary>
        /// 非必输项.格式：长度<=200位,最多可输入100个汉字.
        /// </summary>
        [TranslatingKey("msg2278", "非必输项.格式：长度<=200位,最多可输入100个汉字.", "Not Required.Format:1-200 digits,no more than 100 Chinese characters.", "非必輸項.格式：長度<=200位,最多可輸入100個漢字.")]
        Msg2278 = 2278,

        /// <summary>
        /// 非必输项.格式：1位数字,范围包括：0(普通),1(特急).默认为0(普通).
        /// </summary>
        [TranslatingKey("msg2279", "非必输项.格式：1位数字,范围包括：0(普通),1(特急).默认为0(普通).", "Not Required.Format:1 numeral,including 0(Common),1(Extra Urgent).Default 0(Common).", "非必輸項.格式：1位數字,範圍包括：0(普通),1(特急).默認為0(普通).")]
        Msg2279 = 2279,

        /// <summary>
        /// 非必输项.格式：长度<=40位.
        /// </summary>
        [TranslatingKey("msg2280", "非必输项.格式：长度<=40位.", "Not Required.Format:1-40 digits.", "非必輸項.格式：長度<=40位")]
        Msg2280 = 2280,

        /// <summary>
        /// 必输项.格式：1位数字.范围包括：0(他行),1(示例金融).
        /// </summary>
        [TranslatingKey("msg2281", "必输项.格式：1位数字.范围包括：0(他行),1(示例金融)", "Not Required.Format:1 numeral,including 0(Other banks),1(Example Finance).", "必輸項.格式：1位數字,範圍包括：0(他行),1(示例金融)")]
        Msg2281 = 2281,

        /// <summary>
        /// 非必输项.格式：长度<=16位,可由客户自行填写并避免重复；如输入项重复,将导致委托提交失败.
        /// </summary>
        [TranslatingKey("msg2282", "非必输项.格式：长度<=16位,可由客户自行填写并避免重复；如输入项重复,将导致委托提交失败.","Not Required.Format:1-16 digits,", "非必輸項.格式：長度<=16位,可由客戶自行填寫并避免重複；如輸入項重複,將導致委託提交失敗字符串")]
        Msg2282 = 2282,

        /// <summary>
        /// 收款账号所属省份
        /// </summary>
        [TranslatingKey("msg2300", "收款账号所属省份", "Payee Account's Province")]
        Msg2300 = 2300,

        /// <summary>
        /// 收款人开户行
        /// </summary>
        [TranslatingKey("msg2301", "收款人开户行", "Payee Home Bank")]
        Msg2301 = 2301,

        /// <summary>
        /// 收款人开户行号
        /// </summary>
        [TranslatingKey("msg2302", "收款人开户行号", "Account Bank Number of Payee")]
        Msg2302 = 2302,

        /// <summary>
        /// 业务摘要
        /// </summary>
        [TranslatingKey("msg2349", "业务摘要")]
        Msg2349 = 2349,

        /// <summary>
        /// 收款行
        /// </summary>
        [TranslatingKey("msg2350", "收款行", "Receiving Bank", "收款行")]
        Msg2350 = 2350,

        /// <summary>
        /// 功能
        /// </summary>
        [TranslatingKey("msg2353", "功能", "Function", "功能")]
        Msg2353 = 2353,

        /// <summary>
        /// 收款人开户行所属省份或CNAPS行号
        /// </summary>
        [TranslatingKey("msg2360", "收款人开户行所属省份或CNAPS行号", "", "收款人開戶行所屬省份或CNAPS行號")]
        Msg2360 = 2360,

        /// <summary>
        /// 收款人证件类型
        /// </summary>
        [TranslatingKey("msg2361", "收款人证件类型", "Payee's ID Type", "收款人證件類型")]
        Msg2361 = 2361,

        /// <summary>
        /// 收款人证件号码
        /// </summary>
        [TranslatingKey("msg2362", "收款人证件号码", "Payee ID", "收款人證件號碼")]
        Msg2362 = 2362,

        /// <summary>
        /// 必输项.格式：（12,2),最长12位整数,2位小数
        /// </summary>
        [TranslatingKey("msg2382", "必输项.格式：(12,2),最长12位整数,2位小数", "Required.Format:(12,2),no more than 13 integral numbers and 2 decimals")]
        Msg2382 = 2382,

        /// <summary>
        /// 必输项.格式：长度<=58位 
        /// </summary>
        [TranslatingKey("msg2383", "必输项.格式：长度<=58位", "Required.Format:1-58 digits")]
        Msg2383 = 2383,

        /// <summary>
        /// 必输项.格式：如果卡类型为借记卡或存折,收款人账号有19位借记卡和最长22位存折账号；如果卡类型为他行卡,收款人账号为最长长25位.
        /// </summary>
        [TranslatingKey("msg2384", "必输项.格式：如果卡类型为借记卡或存折,收款人账号有19位借记卡和最长22位存折账号；如果卡类型为他行卡,收款人账号为最长长25位.", "Required.Format:")]
        Msg2384 = 2384,

        /// <summary>
        /// 必输项.格式：长度<=12位,示例金融卡时,必填写2位省行标识,他行卡时,必须填写12位CNAPS号.
        /// </summary>
        [TranslatingKey("msg2385", "必输项.格式：长度<=12位,示例金融卡时,必填写2位省行标识,他行卡时,必须填写12位CNAPS号.", "Required.Format:1-12 digits")]
        Msg2385 = 2385,

        /// <summary>
        /// 非必输项.格式：2位,同BANCS证件类型\r\n01－居民身份证\r\n02－临时身份证\r\n03－护照\r\n04－户口簿\r\n05－军人身份证\r\n06－武装警察身份证\r\n08－外交人员身份证\r\n09－外国人居留许可证\r\n10－边民出入境通行证\r\n11－对私其它\r\n21－企业法人营业执照 \r\n22－企业营业执照 \r\n30－驻华机构登记证\r\n31－个体工商户营业执照\r\n33－组织机构代码证\r\n47－港澳居民来往内地通行证（香港）\r\n48－港澳居民来往内地通行证（澳门）\r\n49－台湾居民来往大陆通行证
        /// </summary>
        [TranslatingKey("msg2386", "非必输项.格式：2位,同BANCS证件类型\r\n01－居民身份证\r\n02－临时身份证\r\n03－护照\r\n04－户口簿\r\n05－军人身份证\r\n06－武装警察身份证\r\n08－外交人员身份证\r\n09－外国人居留许可证\r\n10－边民出入境通行证\r\n11－对私其它\r\n21－企业法人营业执照 \r\n22－企业营业执照 \r\n30－驻华机构登记证\r\n31－个体工商户营业执照\r\n33－组织机构代码证\r\n47－港澳居民来往内地通行证（香港）\r\n48－港澳居民来往内地通行证（澳门）\r\n49－台湾居民来往大陆通行证", "Not Required.Format:2 digits,")]
        Msg2386 = 2386,

        /// <summary>
        /// 非必输项.格式：长度<=32位 
        /// </summary>
        [TranslatingKey("msg2387", "非必输项.格式：长度<=32位", "Not Required.Format:1-32 digits")]
        Msg2387 = 2387,

        /// <summary>
        /// 非必输项.范围包括:还款,奖金,缴费,医保,保险,报销,补偿,补贴,差旅,冲正,代付,电费,电信,短信,房租,分红,个税,工资,公积,户费,有线,扣费,扣划,理财,年费,社保,水费,税款,学费,收费,捐赠,药费,福利,保费,基养,过节,劳保,电话,安置
        /// </summary>
        [TranslatingKey("msg2388", "非必输项.范围包括:还款,奖金,缴费,医保,保险,报销,补偿,补贴,差旅,冲正,代付,电费,电信,短信,房租,分红,个税,工资,公积,户费,有线,扣费,扣划,理财,年费,社保,水费,税款,学费,收费,捐赠,药费,福利,保费,基养,过节,劳保,电话,安置", "Not Required.Format:")]
        Msg2388 = 2388,

        /// <summary>
        /// 必输项.格式：长度<=80位
        /// </summary>
        [TranslatingKey("msg2389", "他行时必输.格式：长度<=80位", "Not Required.Format:1-80 digits")]
        Msg2389 = 2389,

        /// <summary>
        /// 非必输项.格式：长度<=80位
        /// </summary>
        [TranslatingKey("msg2390", "非必输项.格式：长度<=80位", "Not Required.Format:1-80 digits")]
        Msg2390 = 2390,

        /// <summary>
        /// 必输项.格式：长度=2位 2位省行标识
        /// </summary>
        [TranslatingKey("msg2399", "必输项.格式：长度=2位,2位省行标识", "Required.Format:2 digits")]
        Msg2399 = 2399,

        /// <summary>
        /// 付款账号所属省份
        /// </summary>
        [TranslatingKey("msg2400", "付款账号所属省份", "Payer Account's Province")]
        Msg2400 = 2400,

        /// <summary>
        /// 付款人开户行
        /// </summary>
        [TranslatingKey("msg2401", "付款人开户行", "Payer's Account Bank")]
        Msg2401 = 2401,

        /// <summary>
        /// 付款人开户行号
        /// </summary>
        [TranslatingKey("msg2402", "付款人开户行号", "Account Bank Number of Payer")]
        Msg2402 = 2402,

        /// <summary>
        /// 付款行
        /// </summary>
        [TranslatingKey("msg2450", "付款行", "Payer Bank", "付款行")]
        Msg2450 = 2450,

        /// <summary>
        /// 功能
        /// </summary>
        [TranslatingKey("msg2453", "功能", "Function", "功能")]
        Msg2453 = 2453,

        /// <summary>
        /// 收款日期
        /// </summary>
        [TranslatingKey("msg2454", "收款日期", "Payment Date", "收款日期")]
        Msg2454 = 2454,

        /// <summary>
        /// 付款人开户行所属省份或CNAPS行号
        /// </summary>
        [TranslatingKey("msg2460", "付款人开户行所属省份或CNAPS行号", "", "付款人開戶行所屬省份或CNAPS行號")]
        Msg2460 = 2460,

        /// <summary>
        /// 付款人证件类型
        /// </summary>
        [TranslatingKey("msg2461", "付款人证件类型", "Payer ID Type", "付款人證件類型")]
        Msg2461 = 2461,

        /// <summary>
        /// 付款人证件号码
        /// </summary>
        [TranslatingKey("msg2462", "付款人证件号码", "Payer ID Number", "付款人證件號碼")]
        Msg2462 = 2462,

        /// <summary>
        /// 协议号
        /// </summary>
        [TranslatingKey("msg2463", "协议号", "Agreement No", "協議號")]
        Msg2463 = 2463,

        /// <summary>
        /// 非必填.格式：长度<=60位 付款行为示例金融时非必填   为他行时必填多方协议号
        /// </summary>
        [TranslatingKey("msg2488", "非必填.格式：长度<=60位,付款行为示例金融时非必填,为他行时必填多方协议号.", "Not Required.Format:1-60 digits")]
        Msg2488 = 2488,

        /// <summary>
        /// 收款人开户行号
        /// </summary>
        [TranslatingKey("msg2500", "收款人开户行号", "Account Bank Number of Payee")]
        Msg2500 = 2500,

        /// <summary>
        /// 代发卡类型
        /// </summary>
        [TranslatingKey("msg2554", "代发卡类型", "Card Type", "代髮卡類型")]
        Msg2554 = 2554,

        /// <summary>
        /// 收款行联行号或CNAPS行号
        /// </summary>
        [TranslatingKey("msg2561", "收款行联行号或CNAPS行号", "", "收款行聯行號或CNAPS行號")]
        Msg2561 = 2561,

        /// <summary>
        /// 收款行行名
        /// </summary>
        [TranslatingKey("msg2562", "收款行行名", "Payee Bank Name", "收款行行名")]
        Msg2562 = 2562,

        /// <summary>
        /// 收款人证件类型
        /// </summary>
        [TranslatingKey("msg2563", "收款人证件类型", "Payee's ID Type", "收款人證件類型")]
        Msg2563 = 2563,

        /// <summary>
        /// 收款人证件号码
        /// </summary>
        [TranslatingKey("msg2564", "收款人证件号码", "Payee ID", "收款人證件號碼")]
        Msg2564 = 2564,

        /// <summary>
        /// 必输项.格式：如果卡类型为1,付款人账号有19位借记卡和最长22位存折账号；如果卡类型为6,付款人账号最长35位.
        /// </summary>
        [TranslatingKey("msg2585", "必输项.格式：如果卡类型为1,付款人账号有19位借记卡和最长22位存折账号；如果卡类型为6,付款人账号最长35位.", "Required.Format:")]
        Msg2585 = 2585,

        /// <summary>
        /// 必输项.格式：长度<=12位,示例金融卡时,必填写5位联行行号,且4开头；他行卡时,必须填写12位CNAPS号.
        /// </summary>
        [TranslatingKey("msg2586", "必输项.格式：长度<=12位,示例金融卡时,必填写5位联行行号,且4开头；他行卡时,必须填写12位CNAPS号.", "Required.Format:1-12 digits,")]
        Msg2586 = 2586,

        /// <summary>
        /// 必输项.格式：长度<=90位,（不校验名称和编号是否一致）
        /// </summary>
        [TranslatingKey("msg2587", "必输项.格式：长度<=90位,（不校验名称和编号是否一致）", "Required.Format:1-90 digits,")]
        Msg2587 = 2587,

        /// <summary>
        /// 非必输项.格式：2位,同BANCS证件类型.\r\n01-居民身份证\r\n02-临时身份证\r\n03-护照\r\n04-户口薄\r\n05-军人身份证\r\n06-武装警察身份证\r\n07-港澳台居民往来内地通行证\r\n08-外交人员身份证\r\n09-外国人居留许可证\r\n10-边民出入镜通行证\r\n11-其他
        /// </summary>
        [TranslatingKey("msg2588", "非必输项.格式：2位,同BANCS证件类型.\r\n01-居民身份证\r\n02-临时身份证\r\n03-护照\r\n04-户口薄\r\n05-军人身份证\r\n06-武装警察身份证\r\n07-港澳台居民往来内地通行证\r\n08-外交人员身份证\r\n09-外国人居留许可证\r\n10-边民出入镜通行证\r\n11-其他", "Required.Format: 2 digits,")]
        Msg2588 = 2588,

        /// <summary>
        /// 非必输项.格式：长度<=30位.
        /// </summary>
        [TranslatingKey("msg2589", "非必输项.格式：长度<=30位.", "Not Required.Format:1-30 digits")]
        Msg2589 = 2589,

        /// <summary>
        /// 非必输项.格式：长度<=80位.
        /// </summary>
        [TranslatingKey("msg2590", "非必输项.格式：长度<=80位.", "Not Required.Format:1-80 digits")]
        Msg2590 = 2590,

        /// <summary>
        /// 付款人开户行号
        /// </summary>
        [TranslatingKey("msg2600", "付款人开户行号", "Account Bank Number of Payer", "代收卡類型")]
        Msg2600 = 2600,

        /// <summary>
        /// 指定收款日期
        /// </summary>
        [TranslatingKey("msg2653", "指定收款日期", "Designated Collection Date", "指定收款日期")]
        Msg2653 = 2653,

        /// <summary>
        /// 代收卡类型
        /// </summary>
        [TranslatingKey("msg2654", "代收卡类型", "Card Type", "代收卡類型")]
        Msg2654 = 2654,

        /// <summary>
        /// 付款行联行号或CNAPS行号
        /// </summary>
        [TranslatingKey("msg2660", "付款行联行号或CNAPS行号", "", "付款行聯行號或CNAPS行號")]
        Msg2660 = 2660,

        /// <summary>
        /// 付款行行名
        /// </summary>
        [TranslatingKey("msg2661", "付款行行名", "Name of Paying Bank", "付款行行名")]
        Msg2661 = 2661,

        /// <summary>
        /// 付款人证件类型
        /// </summary>
        [TranslatingKey("msg2662", "付款人证件类型", "Payer ID Type", "付款人證件類型")]
        Msg2662 = 2662,

        /// <summary>
        /// 付款人证件号码
        /// </summary>
        [TranslatingKey("msg2663", "付款人证件号码", "Payer ID Number", "付款人證件號碼")]
        Msg2663 = 2663,

        /// <summary>
        /// 付款合同编号
        /// </summary>
        [TranslatingKey("msg2665", "付款合同编号", "", "付款合同編號")]
        Msg2665 = 2665,

        /// <summary>
        /// 必输项.格式：长度<=30位
        /// </summary>
        [TranslatingKey("msg2683", "必输项.格式：长度<=30位", "Required.Format:1-30 digits")]
        Msg2683 = 2683,

        /// <summary>
        /// 非必输项.格式：长度<=60位.
        /// </summary>
        [TranslatingKey("msg2690", "非必输项.格式：长度<=60位.", "Not Required.Format:1-60 digits")]
        Msg2690 = 2690,

        /// <summary>
        /// 收款清算行名
        /// </summary>
        [TranslatingKey("msg2753", "收款清算行名", "Payee's Clearing Bank Name", "收款清算行名")]
        Msg2753 = 2753,

        /// <summary>
        /// 清算行行号
        /// </summary>
        [TranslatingKey("msg2754", "清算行行号", "Clearing Bank Number", "清算行行號")]
        Msg2754 = 2754,

        /// <summary>
        /// 非必输项.格式：长度<=70位，请输入他行收款行的清算行名称. 
        /// </summary>
        [TranslatingKey("msg2778", "非必输项.格式：长度<=70位,请输入他行收款行的清算行名称.", "Not Required.Format:1-70 digits")]
        Msg2778 = 2778,

        /// <summary>
        /// 必输项.格式：12位数字
        /// </summary>
        [TranslatingKey("msg2779", "必输项.格式：12位数字.", "Required.Format:Twelve numerals")]
        Msg2779 = 2779,

        /// <summary>
        /// 必输项.格式：长度为12-18位,需要输入提交为批量委托操作员有权操作的账号
        /// </summary>
        [TranslatingKey("msg2780", "必输项.格式：长度为12—18位,需要输入提交为批量委托操作员有权操作的账号.", "Required.Format:12-18 digits")]
        Msg2780 = 2780,

        /// <summary>
        /// 非必输项.格式：长度<=35位,请输入提交批量委托操作员有权操作的账号.如未输入,则系统默认以付款账户支付手续费
        /// </summary>
        [TranslatingKey("msg2782", "非必输项.格式：长度<=35位,请输入提交批量委托操作员有权操作的账号.如未输入,则系统默认以付款账户支付手续费.", "Not Required.Format:1-35 digits,")]
        Msg2782 = 2782,

        /// <summary>
        /// 非必输项.格式：长度<=200位,最多可输入100个汉字
        /// </summary>
        [TranslatingKey("msg2783", "非必输项.格式：长度<=200位,最多可输入100个汉字.", "Not Required.Format:1-200 digits,no more than 100 Chinese characters.")]
        Msg2783 = 2783,

        /// <summary>
        /// 非必输项.格式：长度<=40位
        /// </summary>
        [TranslatingKey("msg2785", "非必输项.格式：长度<=40位", "Not Required.Format:1-40 digits")]
        Msg2785 = 2785,

        /// <summary>
        /// 非必输项.格式：1位数字.范围包括：0(普通),1(加急),默认为0(普通)
        /// </summary>
        [TranslatingKey("msg2786", "非必输项.格式：1位数字.范围包括：0(普通),1(加急),默认为0(普通).", "Not Required.Format:1 numeral.Including 0(Common),1(Extra Urgent),default 0")]
        Msg2786 = 2786,

        /// <summary>
        /// 支付协议号
        /// </summary>
        [TranslatingKey("msg2851", "支付协议号", "", "支付協議號")]
        Msg2851 = 2851,

        /// <summary>
        /// 付款人开户行名称
        /// </summary>
        [TranslatingKey("msg2855", "付款人开户行名称", "Payer Home Branch Name", "付款人開戶行名稱")]
        Msg2855 = 2855,

        /// <summary>
        /// 付款清算行名
        /// </summary>
        [TranslatingKey("msg2860", "付款清算行名", "Payer's Clearing Bank Name", "付款清算行名")]
        Msg2860 = 2860,

        /// <summary>
        /// 指定收款日期
        /// </summary>
        [TranslatingKey("msg2861", "指定收款日期", "Designated Collection Date")]
        Msg2861 = 2861,

        /// <summary>
        /// 必输项.格式：长度<=60位,请输入准确的协议号
        /// </summary>
        [TranslatingKey("msg2876", "必输项.格式：长度<=60位,请输入准确的协议号.", "Required.Format:1-60 digits,")]
        Msg2876 = 2876,

        /// <summary>
        /// 必输项.格式：5位.
        /// </summary>
        [TranslatingKey("msg2877", "必输项.格式：5位.", "Required.Format:5 digits")]
        Msg2877 = 2877,

        /// <summary>
        /// 必输项.格式：长度<=70位
        /// </summary>
        [TranslatingKey("msg2878", "必输项.格式：长度<=70位.", "Required.Format:1-70 digits,")]
        Msg2878 = 2878,

        /// <summary>
        /// 必输项.格式：长度<=70位   请输入付款行的CNAPS号
        /// </summary>
        [TranslatingKey("msg2880", "必输项.格式：长度<=70位.", "Required.Format:1-70 digits,")]
        Msg2880 = 2880,

        /// <summary>
        /// 非必输项.格式：长度为12-18位,请输入提交批量委托操作员有权操作的账号.如未输入,则系统默认以付款账户支付手续费.
        /// </summary>
        [TranslatingKey("msg2883", "非必输项.格式：长度为12—18位,请输入提交批量委托操作员有权操作的账号.如未输入,则系统默认以付款账户支付手续费.", "Not Required.Format:12-18 digits,")]
        Msg2883 = 2883,

        /// <summary>
        /// 非必输项.格式：长度<=200位,最多可输入100个汉字
        /// </summary>
        [TranslatingKey("msg2884", "非必输项.格式：长度<=200位,最多可输入100个汉字.", "Not Required.Format:1-200 digits,no more than 100 Chinese characters")]
        Msg2884 = 2884,

        /// <summary>
        /// 票据种类
        /// </summary>
        [TranslatingKey("msg2950", "票据种类", "Draft Type")]
        Msg2950 = 2950,

        /// <summary>
        /// 票据到期日
        /// </summary>
        [TranslatingKey("msg2953", "票据到期日", "Expiry Date of The Bill")]
        Msg2953 = 2953,

        /// <summary>
        /// 可否转让
        /// </summary>
        [TranslatingKey("msg2963", "可否转让", "Negotiable Flag")]
        Msg2963 = 2963,

        /// <summary>
        /// 是否自动提示承兑
        /// </summary>
        [TranslatingKey("msg2964", "是否自动提示承兑", "Automatic Acceptance Prompt")]
        Msg2964 = 2964,

        /// <summary>
        /// 是否自动提示收票
        /// </summary>
        [TranslatingKey("msg2965", "是否自动提示收票", "Automatic Collection Prompt")]
        Msg2965 = 2965,

        /// <summary>
        /// 必输项.格式：4位字符
        /// </summary>
        [TranslatingKey("msg2975", "必输项.格式：4位字符", "Required.Format:4 digits characters")]
        Msg2975 = 2975,

        /// <summary>
        /// 必输项.格式：（12,2),最长12位整数,2位小数.
        /// </summary>
        [TranslatingKey("msg2976", "必输项.格式：(16,2),最长16位整数,2位小数.", "Required.Format:(14,2),no more than 13 integral numbers and 2 decimals")]
        Msg2976 = 2976,

        /// <summary>
        /// 必输项.格式：YYYY/MM/DD,不能早于当前日期,且不能大于系统日期一个月.
        /// </summary>
        [TranslatingKey("msg2977", "必输项.格式：YYYY/MM/DD,不能早于当前日期,且不能大于系统日期一个月.", "Required.Format:YYYY/MM/DD,")]
        Msg2977 = 2977,

        /// <summary>
        /// 必输项.格式：YYYY/MM/DD,票据到期日必须晚于出票日期,并且不大于出票日期一年(出票日期默认当日).
        /// </summary>
        [TranslatingKey("msg2978", "必输项.格式：YYYY/MM/DD,票据到期日必须晚于出票日期,并且不大于出票日期一年(出票日期默认当日).", "Required.Format:YYYY/MM/DD,")]
        Msg2978 = 2978,

        /// <summary>
        /// 必输项.格式：长度<=32位数字.
        /// </summary>
        [TranslatingKey("msg2979", "必输项.格式：长度<=32位数字.", "Required.Format:1-32 digits numerals")]
        Msg2979 = 2979,

        /// <summary>
        /// 必输项.格式：长度<=60位字符串.
        /// </summary>
        [TranslatingKey("msg2980", "必输项.格式：长度<=60位字符串.", "Required.Format:1-60 digits characters")]
        Msg2980 = 2980,

        /// <summary>
        /// 必输项.格式：“是”或“否”,默认“否”.
        /// </summary>
        [TranslatingKey("msg2989", "必输项.格式：“是”或“否”,默认“否”.", "Required.Format:\"Yes\" or \"No\",default \"No\"")]
        Msg2989 = 2989,

        /// <summary>
        /// 非必输项.格式：长度<=256位字符串.
        /// </summary>
        [TranslatingKey("msg2991", "非必输项.格式：长度<=256位字符串.", "Not Required.Format:1-256 digits characters")]
        Msg2991 = 2991,

        /// <summary>
        /// 被背书人名称
        /// </summary>
        [TranslatingKey("msg3052", "被背书人名称", "Endorsee Name")]
        Msg3052 = 3052,

        /// <summary>
        /// 被背书人账号
        /// </summary>
        [TranslatingKey("msg3053", "被背书人账号", "Endorsee's Account Number")]
        Msg3053 = 3053,

        /// <summary>
        /// 被背书人开户行名称
        /// </summary>
        [TranslatingKey("msg3054", "被背书人开户行名称", "Endorsee's Bank Name")]
        Msg3054 = 3054,

        /// <summary>
        /// 被背书人开户行行号
        /// </summary>
        [TranslatingKey("msg3055", "被背书人开户行行号", "Endorsee's Bank Number")]
        Msg3055 = 3055,

        /// <summary>
        /// 必输项.格式：长度<=30位数字.
        /// </summary>
        [TranslatingKey("msg3076", "必输项.格式：长度<=30位数字.", "Required.Format:1-30 digits numerals.")]
        Msg3076 = 3076,

        /// <summary>
        /// 必输项.格式：长度<=60位字符串,若被背书人为银行,被背书人名称请填写银行名称.
        /// </summary>
        [TranslatingKey("msg3077", "必输项.格式：长度<=60位字符串,若被背书人为银行,被背书人名称请填写银行名称.", "Required.Format:1-60 digits characters,")]
        Msg3077 = 3077,

        /// <summary>
        /// 必输项.格式：长度<=32位数字,若被背书人为银行,账号请填写“0”.
        /// </summary>
        [TranslatingKey("msg3078", "必输项.格式：长度<=32位数字,若被背书人为银行,账号请填写“0”.", "Required.Format:1-32 digits numerals")]
        Msg3078 = 3078,

        /// <summary>
        /// 贴现种类
        /// </summary>
        [TranslatingKey("msg3252", "贴现种类", "Discount Type")]
        Msg3252 = 3252,

        /// <summary>
        /// 清算方式
        /// </summary>
        [TranslatingKey("msg3253", "清算方式", "Clearing Mode")]
        Msg3253 = 3253,

        /// <summary>
        /// 贴现日期
        /// </summary>
        [TranslatingKey("msg3254", "贴现日期", "Discount Date")]
        Msg3254 = 3254,

        /// <summary>
        /// 贴现利率
        /// </summary>
        [TranslatingKey("msg3255", "贴现利率", "Discount Interest Rate")]
        Msg3255 = 3255,

        /// <summary>
        /// 贴现入账账号
        /// </summary>
        [TranslatingKey("msg3256", "贴现入账账号", "Discount Receiving Account")]
        Msg3256 = 3256,

        /// <summary>
        /// 贴现入账账号开户行名称
        /// </summary>
        [TranslatingKey("msg3257", "贴现入账账号开户行名称")]
        Msg3257 = 3257,

        /// <summary>
        /// 贴现入账行号
        /// </summary>
        [TranslatingKey("msg3258", "贴现入账行号", "Discount Receiving Account Number")]
        Msg3258 = 3258,

        /// <summary>
        /// 贴入人名称
        /// </summary>
        [TranslatingKey("msg3259", "贴入人名称", "Discountee Name")]
        Msg3259 = 3259,

        /// <summary>
        /// 贴入人账号
        /// </summary>
        [TranslatingKey("msg3260", "贴入人账号", "Discountee's Account Number")]
        Msg3260 = 3260,

        /// <summary>
        /// 贴入人开户行名称
        /// </summary>
        [TranslatingKey("msg3261", "贴入人开户行名称", "Discountee's Bank Name")]
        Msg3261 = 3261,

        /// <summary>
        /// 贴入人开户行行号
        /// </summary>
        [TranslatingKey("msg3262", "贴入人开户行行号", "Discountee's Bank Number")]
        Msg3262 = 3262,

        /// <summary>
        /// 付息方式
        /// </summary>
        [TranslatingKey("msg3263", "付息方式", "Interest Payment Method")]
        Msg3263 = 3263,

        /// <summary>
        /// 协议付息比例
        /// </summary>
        [TranslatingKey("msg3264", "协议付息比例","Agreement Interest Ratio")]
        Msg3264 = 3264,

        /// <summary>
        /// 买断式
        /// </summary>
        [TranslatingKey("msg3265", "买断式", "Buyout")]
        Msg3265 = 3265,

        /// <summary>
        /// 必输项.格式：默认买断类
        /// </summary>
        [TranslatingKey("msg3277", "必输项.格式：默认买断类.","Required.Format: default show buyout")]
        Msg3277 = 3277,

        /// <summary>
        /// 必输项.格式：线上清算或线下清算,建议您选择线下清算方式
        /// </summary>
        [TranslatingKey("msg3278", "必输项.格式：线上清算或线下清算,建议您选择线下清算方式.","Required.Format:")]
        Msg3278 = 3278,

        /// <summary>
        /// 必输项.格式：数字,其中整数位最大输入1位,小数位最大6位,且值不大于1
        /// </summary>
        [TranslatingKey("msg3280", "必输项.格式：数字,其中整数位最大输入1位,小数位最大6位,且值不大于1.","Required.Format:numerals,")]
        Msg3280 = 3280,

        /// <summary>
        /// 非必输项.格式：长度<=60位字符串
        /// </summary>
        [TranslatingKey("msg3282", "非必输项.格式：长度<=60位字符串.","Not Required.Format:1-60 digits characters.")]
        Msg3282 = 3282,

        /// <summary>
        /// 非必输项.格式：数字,其中整数位最大输入1位,小数位最大6位,且值不大于1
        /// </summary>
        [TranslatingKey("msg3289", "非必输项.格式：数字,其中整数位最大输入1位,小数位最大6位,且值不大于1.","Not Required.Format:numerals,")]
        Msg3289 = 3289,

        /// <summary>
        /// 非必输项.格式：长度为<=30位数字.
        /// </summary>
        [TranslatingKey("msg3290", "非必输项.格式：长度为<=30位数字.","Not Required.Format:1-30 digits numerals.")]
        Msg3290 = 3290,

        /// <summary>
        /// 票据自定义编号重复
        /// </summary>
        [TranslatingKey("msg3300", "票据自定义编号重复", "", "票據自定義編號重複")]
        Msg3300 = 3300,

        /// <summary>
        /// 承兑日期不能早于出票日期
        /// </summary>
        [TranslatingKey("msg3301", "承兑日期不能早于出票日期")]
        Msg3301 = 3301,

        /// <summary>
        /// 到期日不能晚于出票日期6个月
        /// </summary>
        [TranslatingKey("msg3302", "到期日不能晚于出票日期6个月")]
        Msg3302 = 3302,

        /// <summary>
        /// 非必输项.格式：长度<=14位数字.可由客户自行填写并避免重复；如输入项重复,将导致委托提交失败
        /// </summary>
        [TranslatingKey("msg3340", "非必输项.格式：长度<=14位数字.可由客户自行填写并避免重复；如输入项重复,将导致委托提交失败","Not Required.Format:1-14 digits numerals.")]
        Msg3340 = 3340,

        /// <summary>
        /// 票据类型为银承时为必输项,商承时没有该字段.格式：1位数字.范围包括：1（示例金融）、2（其他银行）
        /// </summary>
        [TranslatingKey("msg3341","票据类型为银承时为必输项,商承时没有该字段.格式：1位数字.范围包括：1（示例金融）、2（其他银行）",".Format:1 numeral.Including 1(Example Finance),2(Other banks)")]
        Msg3341 = 3341,

        /// <summary>
        /// 必输项.格式：YYYY/MM/DD.不能早于当前日期
        /// </summary>
        [TranslatingKey("msg3344", "必输项.格式：YYYY/MM/DD.不能早于当前日期","Required.Format:YYYY/MM/DD.")]
        Msg3344 = 3344,

        /// <summary>
        /// 必输项.格式：YYYY/MM/DD.不能早于出票日期和承兑日期
        /// </summary>
        [TranslatingKey("msg3345", "必输项.格式：YYYY/MM/DD.不能早于出票日期和承兑日期","Required.Format:YYYY/MM/DD.")]
        Msg3345 = 3345,

        /// <summary>
        /// 必输项.格式：长度<=120位
        /// </summary>
        [TranslatingKey("msg3346", "必输项.格式：长度<=120位","Required.Format:1-120 digits.")]
        Msg3346 = 3346,

        /// <summary>
        /// 票据类型为银承时为必输项,商承时没有该字段.格式：长度<=120位
        /// </summary>
        [TranslatingKey("msg3348", "票据类型为银承时为必输项,商承时没有该字段.格式：长度<=120位", ".Format:1-120 digits")]
        Msg3348 = 3348,

        /// <summary>
        /// 票据类型为商承时为必输项,银承时没有该字段.格式：长度<=120位
        /// </summary>
        [TranslatingKey("msg3349", "票据类型为商承时为必输项,银承时没有该字段.格式：长度<=120位", ".Format:1-120 digits")]
        Msg3349 = 3349,

        /// <summary>
        /// 票据类型为商承时为必输项,银承时没有该字段.必输项.格式：长度<=32位数字
        /// </summary>
        [TranslatingKey("msg3350", "票据类型为商承时为必输项,银承时没有该字段.必输项.格式：长度<=32位数字", ".Format:1-32 digits numerals")]
        Msg3350 = 3350,

        /// <summary>
        /// 票据类型为银承时为必输项,商承时没有该字段.格式：12位数字
        /// </summary>
        [TranslatingKey("msg3351", "票据类型为银承时为必输项,商承时没有该字段.格式：12位数字", ".Format:12 numerals")]
        Msg3351 = 3351,

        /// <summary>
        /// 非必输项.该字段只在商承中出现,但是不记录到批量文件中
        /// </summary>
        [TranslatingKey("msg3352", "非必输项.该字段只在商承中出现,但是不记录到批量文件中","Not Required.")]
        Msg3352 = 3352,

        /// <summary>
        /// 票据类型为商承时为必输项,银承时没有该字段.格式：12位数字
        /// </summary>
        [TranslatingKey("msg3353", "票据类型为商承时为必输项,银承时没有该字段.格式：12位数字", ".Format:12 numerals")]
        Msg3353 = 3353,

        /// <summary>
        /// 必输项.格式：YYYY/MM/DD.不能早于出票日期
        /// </summary>
        [TranslatingKey("msg3354", "必输项.格式：YYYY/MM/DD.不能早于出票日期","Required.Format:YYYY/MM/DD.")]
        Msg3354 = 3354,

        /// <summary>
        /// 非必输项.格式：长度<=120位
        /// </summary>
        [TranslatingKey("msg3359", "非必输项.格式：长度<=120位","Not Required.Format:1-120 digits")]
        Msg3359 = 3359,

        /// <summary>
        /// 必输项.格式：1位数字.范围包括：1(自动托收)、2(自动提醒)
        /// </summary>
        [TranslatingKey("msg3360", "必输项.格式：1位数字.范围包括：1(自动托收)、2(自动提醒)","Required.Format:1 numeral.Including 1(Automatic Collection),2(Automatic Alert)")]
        Msg3360 = 3360,

        /// <summary>
        /// 必输项.格式：1位数字.范围包括：4(入池质押)、6(入池托管)
        /// </summary>
        [TranslatingKey("msg3361", "必输项.格式：1位数字.范围包括：4(入池质押)、6(入池托管).商承时只能选择入池托管","Required.Format:1 numeral.Including 4(Pool Entry Pledge),6(Pool Entry Custody).")]
        Msg3361 = 3361,

        /// <summary>
        /// 必输项.格式：2位数字.范围包括：01(银承)、03(商承)
        /// </summary>
        [TranslatingKey("msg3362", "必输项.格式：2位数字.范围包括：01(银承)、03(商承)","Required.Format:2 numerals.Including 01(Bank Acceptance Draft),03(Commercial Acceptance Draft)")]
        Msg3362 = 3362,
        /// <summary>
        /// 票据自定义编号
        /// </summary>
        [TranslatingKey("msg3370", "票据自定义编号", "Customary Bill No.", "票據自定義編號")]
        Msg3370 = 3370,
        /// <summary>
        /// 承兑行
        /// </summary>
        [TranslatingKey("msg3371", "承兑行", "Accepting Bank", "承兌行")]
        Msg3371 = 3371,
        /// <summary>
        /// 到期日期
        /// </summary>
        [TranslatingKey("msg3375", "到期日期", "Maturity Date", "到期日期")]
        Msg3375 = 3375,
        /// <summary>
        /// 出票人名称
        /// </summary>
        [TranslatingKey("msg3376", "出票人名称", "Drawer's Name", "出票人名稱")]
        Msg3376 = 3376,
        /// <summary>
        /// 承兑行名称
        /// </summary>
        [TranslatingKey("msg3378", "承兑行名称", "Accepting Bank's Name", "承兌行名稱")]
        Msg3378 = 3378,
        /// <summary>
        /// 承兑行行号
        /// </summary>
        [TranslatingKey("msg3381", "承兑行行号", "Accepting Bank Code", "承兌行行號")]
        Msg3381 = 3381,
        /// <summary>
        /// 承兑人开户行号
        /// </summary>
        [TranslatingKey("msg3383", "承兑人开户行号", "Acceptor's Bank Number", "承兌人開戶行行號")]
        Msg3383 = 3383,
        /// <summary>
        /// 承兑日期
        /// </summary>
        [TranslatingKey("msg3384", "承兑日期", "Acceptance Date", "承兌日期")]
        Msg3384 = 3384,
        /// <summary>
        /// 前一手背书人
        /// </summary>
        [TranslatingKey("msg3389", "前一手背书人", "Previous Endorser", "前一手背書人")]
        Msg3389 = 3389,
        /// <summary>
        /// 到期操作
        /// </summary>
        [TranslatingKey("msg3390", "到期操作", "Maturity Operation", "到期操作")]
        Msg3390 = 3390,
        /// <summary>
        /// 票据类型
        /// </summary>
        [TranslatingKey("msg3392", "票据类型", "Bill Type", "票據類型")]
        Msg3392 = 3392,

        /// <summary>
        /// 指定汇款日期
        /// </summary>
        [TranslatingKey("msg3400", "指定汇款日期", "Designate Remittance Date")]
        Msg3400 = 3400,

        /// <summary>
        /// 汇款方式
        /// </summary>
        [TranslatingKey("msg3401", "汇款方式", "Remittance Method")]
        Msg3401 = 3401,

        /// <summary>
        /// 发电等级
        /// </summary>
        [TranslatingKey("msg3402", "发电等级", "Message Grade")]
        Msg3402 = 3402,

        /// <summary>
        /// 汇款币种
        /// </summary>
        [TranslatingKey("msg3403", "汇款币种", "Currency of remittance")]
        Msg3403 = 3403,

        /// <summary>
        /// 汇款金额
        /// </summary>
        [TranslatingKey("msg3404", "汇款金额", "Remittance Amount")]
        Msg3404 = 3404,

        /// <summary>
        /// 现汇账户
        /// </summary>
        [TranslatingKey("msg3405", "现汇账户", "Spot Exchange Account")]
        Msg3405 = 3405,

        /// <summary>
        /// 现汇金额
        /// </summary>
        [TranslatingKey("msg3406", "现汇金额", "Spot Exchange Amount")]
        Msg3406 = 3406,

        /// <summary>
        /// 购汇账户
        /// </summary>
        [TranslatingKey("msg3407", "购汇账户", "Foreign Exchange Purchase Account")]
        Msg3407 = 3407,

        /// <summary>
        /// 购汇金额
        /// </summary>
        [TranslatingKey("msg3408", "购汇金额", "Purchase Amount")]
        Msg3408 = 3408,

        /// <summary>
        /// 其他账户
        /// </summary>
        [TranslatingKey("msg3409", "其他账户", "Other Accounts")]
        Msg3409 = 3409,

        /// <summary>
        /// 其他金额
        /// </summary>
        [TranslatingKey("msg3410", "其他金额", "Other Amount")]
        Msg3410 = 3410,

        /// <summary>
        /// 付费账户
        /// </summary>
        [TranslatingKey("msg3411", "付费账户", "Payment Account")]
        Msg3411 = 3411,

        /// <summary>
        /// 组织机构代码
        /// </summary>
        [TranslatingKey("msg3412", "组织机构代码", "Organization Code")]
        Msg3412 = 3412,

        /// <summary>
        /// 汇款人名称
        /// </summary>
        [TranslatingKey("msg3413", "汇款人名称", "Remitter Name")]
        Msg3413 = 3413,

        /// <summary>
        /// 汇款人地址
        /// </summary>
        [TranslatingKey("msg3414", "汇款人地址", "Payer Address")]
        Msg3414 = 3414,

        /// <summary>
        /// 收款人地址
        /// </summary>
        [TranslatingKey("msg3418", "收款人地址", "Payee  Address")]
        Msg3418 = 3418,

        /// <summary>
        /// 收款人常驻国家代码
        /// </summary>
        [TranslatingKey("msg3419", "收款人常驻国家代码", "Payee Resident Country Code")]
        Msg3419 = 3419,

        /// <summary>
        /// 收款人常驻国家名称
        /// </summary>
        [TranslatingKey("msg3420", "收款人常驻国家名称", "Payee Resident Country Name")]
        Msg3420 = 3420,

        /// <summary>
        /// 收款人开户行地址
        /// </summary>
        [TranslatingKey("msg3422", "收款人开户行地址", "Payee's Account Bank Address")]
        Msg3422 = 3422,

        /// <summary>
        /// 收款银行之代理行名称
        /// </summary>
        [TranslatingKey("msg3423", "收款银行之代理行名称", "Receiving Bank's Correspondent Name")]
        Msg3423 = 3423,

        /// <summary>
        /// 收款银行之代理行地址
        /// </summary>
        [TranslatingKey("msg3424", "收款银行之代理行地址", "Receiving Bank's Correspondent Address")]
        Msg3424 = 3424,

        /// <summary>
        /// 收款人开户行在其代理行账号
        /// </summary>
        [TranslatingKey("msg3425", "收款人开户行在其代理行账号", "Correspondent Account No. of Payee's Account Bank")]
        Msg3425 = 3425,

        /// <summary>
        /// 汇款附言
        /// </summary>
        [TranslatingKey("msg3426", "汇款附言", "Remittance Remarks")]
        Msg3426 = 3426,

        /// <summary>
        /// 国内外费用承担
        /// </summary>
        [TranslatingKey("msg3427", "国内外费用承担", "Domestic/Overseas Fee Undertaken by")]
        Msg3427 = 3427,

        /// <summary>
        /// 付款方式
        /// </summary>
        [TranslatingKey("msg3428", "付款方式", "Payment Mode")]
        Msg3428 = 3428,

        /// <summary>
        /// 交易编码1
        /// </summary>
        [TranslatingKey("msg3429", "交易编码1", "Transaction Code 1")]
        Msg3429 = 3429,

        /// <summary>
        /// 金额1
        /// </summary>
        [TranslatingKey("msg3430", "金额1", "Transaction Amount 1")]
        Msg3430 = 3430,

        /// <summary>
        /// 交易附言1
        /// </summary>
        [TranslatingKey("msg3431", "交易附言1", "Transaction Remarks 1")]
        Msg3431 = 3431,

        /// <summary>
        /// 交易编码2
        /// </summary>
        [TranslatingKey("msg3432", "交易编码2", "Transaction Code 2")]
        Msg3432 = 3432,

        /// <summary>
        /// 金额2
        /// </summary>
        [TranslatingKey("msg3433", "金额2", "Transaction Amount 2")]
        Msg3433 = 3433,

        /// <summary>
        /// 交易附言2
        /// </summary>
        [TranslatingKey("msg3434", "交易附言2", "Transaction Remarks 2")]
        Msg3434 = 3434,

        /// <summary>
        /// 本笔款项是否为保税货物项下付款
        /// </summary>
        [TranslatingKey("msg3435", "本笔款项是否为保税货物项下付款", "Bonded Goods Payment Flag")]
        Msg3435 = 3435,

        /// <summary>
        /// 外汇局批件号/备案表号/业务编号
        /// </summary>
        [TranslatingKey("msg3438", "外汇局批件号/备案表号/业务编号", "SAFE Approval No./Recording Table No./Business No.")]
        Msg3438 = 3438,

        /// <summary>
        /// 申请人姓名
        /// </summary>
        [TranslatingKey("msg3439", "申请人姓名", "Applicant Name")]
        Msg3439 = 3439,

        /// <summary>
        /// 联系电话
        /// </summary>
        [TranslatingKey("msg3440", "联系电话", "Contact number")]
        Msg3440 = 3440,

        /// <summary>
        /// 付汇性质
        /// </summary>
        [TranslatingKey("msg3441", "付汇性质", "Exchange Payment Nature")]
        Msg3441 = 3441,

        /// <summary>
        /// 收款人常驻国家(地区)名称及代码
        /// </summary>
        [TranslatingKey("msg3442", "收款人常驻国家(地区)名称及代码", "Payee's Resident Country (Territory) Name & Code")]
        Msg3442 = 3442,

        /// <summary>
        /// 现汇账户、购汇账户、两个账户至少选择一项
        /// </summary>
        [TranslatingKey("msg3443", "现汇账户、购汇账户、两个账户至少选择一项", "Please select at least a Spot Exchange Account, Exchange Purchase Account.")]
        Msg3443 = 3443,


        /// <summary>
        /// 业务类型
        /// </summary>
        [TranslatingKey("msg3444", "业务类型")]
        Msg3444 = 3444,

        /// <summary>
        /// 申报标识
        /// </summary>
        [TranslatingKey("msg3445", "申报标识")]
        Msg3445 = 3445,

        /// <summary>
        /// 必输项.只能输入电汇(或0)
        /// </summary>
        [TranslatingKey("msg3451", "必输项.只能输入电汇(或0)", "Required.Format:")]
        Msg3451 = 3451,

        /// <summary>
        /// 必输项.格式：1位数字.范围包括：0(普通),1(加急),默认为0(普通)
        /// </summary>
        [TranslatingKey("msg3452", "必输项.格式：1位数字.范围包括：0(普通),1(加急),默认为0(普通)","Required.Format:1 numeral.Including 0(Common),1(Extra Urgent),default 0.")]
        Msg3452 = 3452,

        /// <summary>
        /// 必输项.格式：3位字母.范围包括：CNY(人民币),GBP(英镑),HKD(港元),USD(美元),CHF(瑞士法郎),SGD(新加坡元),SEK(瑞典克朗),DKK(丹麦克朗),NOK(挪威克朗),JPY(日元),CAD(加拿大元),AUD(澳大利亚元),EUR(欧元),MOP(澳门元),NZD(新西兰元),RUB(卢布幣),KZT(哈萨克斯坦坚戈)其中一个
        /// </summary>
        [TranslatingKey("msg3453", "必输项.格式：3位字母.范围包括：CNY(人民币),GBP(英镑),HKD(港元),USD(美元),CHF(瑞士法郎),SGD(新加坡元),SEK(瑞典克朗),DKK(丹麦克朗),NOK(挪威克朗),JPY(日元),CAD(加拿大元),AUD(澳大利亚元),EUR(欧元),MOP(澳门元),NZD(新西兰元).","Required.Format:3 characters(English letters).Including CNY(CNY),GBP(GBP),HKD(Hong Kong Dollar),USD(USD),CHF(CHF),SGD(SGD),SEK(Swedish Krona),DKK(Danish Krone),NOK(Norwegian Krone),JPY(JPY),CAD(CAD),AUD(AUD),EUR(EUR),MOP(MOP),NZD(New Zealand Dollar)")]
        Msg3453 = 3453,

        /// <summary>
        /// 格式：12到18位数字,现汇账户、购汇账户、其他账户三者至少输入一个
        /// </summary>
        [TranslatingKey("msg3455", "格式：12到18位数字,现汇账户、购汇账户、其他账户三者至少输入一个","Required.Format:12-18 digits numerals,")]
        Msg3455 = 3455,

        /// <summary>
        /// 若已输入现汇账户,则该项必输.格式：（13,2),最长13位整数,2位小数
        /// </summary>
        [TranslatingKey("msg3456", "若已输入现汇账户,则该项必输.格式：(13,2),最长13位整数,2位小数", ".Format:(13,2),no more than 13 integral numbers and 2 decimals")]
        Msg3456 = 3456,

        /// <summary>
        /// 若已输入购汇账户,则该项必输.格式：（13,2),最长13位整数,2位小数
        /// </summary>
        [TranslatingKey("msg3458", "若已输入购汇账户,则该项必输.格式：(13,2),最长13位整数,2位小数", ".Format:(13,2),no more than 13 integral numbers and 2 decimals")]
        Msg3458 = 3458,

        /// <summary>
        /// 若已输入其他账户,则该项必输.格式：（13,2),最长13位整数,2位小数
        /// </summary>
        [TranslatingKey("msg3460", "若已输入其他账户,则该项必输.格式：(13,2),最长13位整数,2位小数", ".Format:(13,2),no more than 13 integral numbers and 2 decimals")]
        Msg3460 = 3460,

        /// <summary>
        /// 非必输项.格式：12到18位数字.若为空,则默认为现汇账户(若未输入现汇账户,则默认为购汇账户;若未输入现汇账户及购汇账户,则默认为其他账户)
        /// </summary>
        [TranslatingKey("msg3461", "非必输项.格式：12到18位数字.若为空,则默认为现汇账户(若未输入现汇账户,则默认为购汇账户;若未输入现汇账户及购汇账户,则默认为其他账户)","Not Required.Format:12-18 digits numerals.")]
        Msg3461 = 3461,

        /// <summary>
        /// 必输项.格式：10位字母或数字,XXXXXXXX-X
        /// </summary>
        [TranslatingKey("msg3462", "必输项.格式：10位字母或数字,XXXXXXXX-X", "Required.Format:10 character(English letters and numerals),XXXXXXXX-X")]
        Msg3462 = 3462,

        /// <summary>
        /// 必输项.格式：长度<=70位,允许字母、数字、空格/-?:().,+'和中文等
        /// </summary>
        [TranslatingKey("msg3463", "必输项.格式：长度<=70位,允许字母、数字、空格/-?:().,+'和中文等","Required.Format:1-70 characters(English letters and numerals and Chinese characters and /-?:().,+')")]
        Msg3463 = 3463,

        /// <summary>
        /// 非必输项.格式：长度<=70位,允许字母、数字、空格/-?:().,+'{}和中文等
        /// </summary>
        [TranslatingKey("msg3464", "非必输项.格式：长度<=70位,允许字母、数字、空格/-?:().,+'{}和中文等", "Not Required.Format:1-70 characters(English letters and numerals and Chinese characters and /-?:().,+'{})")]
        Msg3464 = 3464,

        /// <summary>
        /// 非必输项.格式：长度<=16位,可由客户自行填写并避免重复；如输入项重复,将导致委托提交失败
        /// </summary>
        [TranslatingKey("msg3465", "非必输项.格式：长度<=16位,由客户自行填写并避免重复;如输入项重复,将导致委托提交失败","Not Required.Format:1-16 digits,")]
        Msg3465 = 3465,

        /// <summary>
        /// 必输项.格式：长度<=35位字符,包括字母、数字、空格/-?:().,+'{}和中文等特殊字符
        /// </summary>
        [TranslatingKey("msg3466", "必输项.格式：长度<=35位字符,包括字母、数字、空格/-?:().,+'等","Required.Format:1-35 characters(English characters and numerals and blank space and /-?:().,+')")]
        Msg3466 = 3466,

        /// <summary>
        /// 必输项.格式：3位数字
        /// </summary>
        [TranslatingKey("msg3469", "必输项.格式：3位数字", "Required.Format:Three numerals")]
        Msg3469 = 3469,

        /// <summary>
        /// 必输项.格式：长度<=30位字符
        /// </summary>
        [TranslatingKey("msg3470", "必输项.格式：长度<=30位字符", "Required.Format:1-30 characters.")]
        Msg3470 = 3470,

        /// <summary>
        /// 非必输项.格式：长度<=34位字符,包括字母、数字、空格/-?:().,+'{}等字符
        /// </summary>
        [TranslatingKey("msg3475", "非必输项.格式：长度<=34位字符,包括字母、数字、空格/-?:().,+'等", "Not Required.Format:1-34 characters(English characters and numerals and blank space and /-?:().,+')")]
        Msg3475 = 3475,

        /// <summary>
        /// 非必输项.格式：长度<=50位,包括字母、数字,;!?-./和中文等...
        /// </summary>
        [TranslatingKey("msg3476", "非必输项.格式：长度<=50位,包括字母、数字,;!?-./和中文", "Not Required.Format:1-100 characters(English letters and numerals and Chinese characters and ,;!?-./)")]
        Msg3476 = 3476,

        /// <summary>
        /// 必输项.格式：3位字母,范围包括：SHA(共同SHA)、OUR(汇款人OUR)、BEN(收款人BEN).
        /// </summary>
        [TranslatingKey("msg3477", "必输项.格式：3位字母,范围包括：SHA(共同SHA)、OUR(汇款人OUR)、BEN(收款人BEN)","Required.Format:1 numeral,including 0(Joint),1(Remitter),2(Payee)")]
        Msg3477 = 3477,

        /// <summary>
        /// 必输项.格式：1位字母,范围包括：A(预付货款)、P(货到付款)、R(退款)、O(其他)
        /// </summary>
        [TranslatingKey("msg3478", "必输项.格式：1位字母,范围包括：A(预付货款)、P(货到付款)、R(退款)、O(其他)", "Required.Format:1 numeral,including A(Advance Goods Payment),P(Payment on Delivery),R(Return),O(Other)")]
        Msg3478 = 3478,

        /// <summary>
        /// 非必输项.格式：6位数字.“交易编码1金额1”、“交易编码2金额2”,两者必输其一,且金额1+金额2<=汇款金额,金额对应的币种同汇款币种一致
        /// </summary>
        [TranslatingKey("msg3479", "非必输项.格式：6位数字.“交易编码1金额1”、“交易编码2金额2”,两者必输其一,且金额1+金额2<=汇款金额,金额对应的币种同汇款币种一致","Not Required.Format:6 numerals")]
        Msg3479 = 3479,

        /// <summary>
        /// 非必输项.格式：（13,2),最长13位整数,2位小数.若已输入交易编码1,则该项必填
        /// </summary>
        [TranslatingKey("msg3480", "非必输项.格式：(13,2),最长13位整数,2位小数.若已输入交易编码1,则该项必填","Not Required.Format:(13,2),no more than 13 integral numbers and 2 decimals")]
        Msg3480 = 3480,

        /// <summary>
        /// 非必输项.格式：长度<=100位,禁止非法字符
        /// </summary>
        [TranslatingKey("msg3481", "非必输项.格式：长度<=100位,禁止非法字符","Not Required.Format:1-100 characters,excluding illegal characters")]
        Msg3481 = 3481,

        /// <summary>
        /// 非必输项.格式：（13,2),最长13位整数,2位小数.若已输入交易编码2,则该项必填
        /// </summary>
        [TranslatingKey("msg3483", "非必输项.格式：(13,2),最长13位整数,2位小数.若已输入交易编码2,则该项必填","Not Required.Format:(13,2),no more than 13 integral numbers and 2 decimals")]
        Msg3483 = 3483,

        /// <summary>
        /// 必输项.格式：1位.范围包括：Y(是),N(否);默认N
        /// </summary>
        [TranslatingKey("msg3485", "必输项.格式：1位.范围包括：Y(是),N(否);默认N","Required.Format:1 digit,including Y(Yes),N(No)")]
        Msg3485 = 3485,

        /// <summary>
        /// 非必输项.格式：长度<=20位文本,当本笔款项是否为保税货物项下付款为“Y:是”时,该栏位必输
        /// </summary>
        [TranslatingKey("msg3486", "非必输项.格式：长度<=20位文本,当本笔款项是否为保税货物项下付款为Y时,该栏位必输","Not Required.Format:1-20 characters,")]
        Msg3486 = 3486,

        /// <summary>
        /// 必输项.格式：长度<=20位文本,只允许输入中文、字母或数字，可包含',.-/()和空格
        /// </summary>
        [TranslatingKey("msg3489", "必输项.格式：长度<=20位文本,只允许输入中文、字母或数字，可包含',.-/()和空格","Required.Format:1-20 characters")]
        Msg3489 = 3489,

        /// <summary>
        /// 必输项.格式：长度<=15位文本,只允许输入字母、数字和',.-/()+{}:
        /// </summary>
        [TranslatingKey("msg3490", "必输项.格式：长度<=15位文本,只允许输入字母、数字和',.-/()+{}:", "Required.Format:1-15 characters(English letters and numerals and ',.-/()+{}:)")]
        Msg3490 = 3490,

        /// <summary>
        /// 必输项.格式：1位数字.范围包括：0(示例金融),1(其他银行)
        /// </summary>
        [TranslatingKey("msg3491", "必输项.格式：1位数字.范围包括：0(示例金融),1(其他银行)", "Required.Format: 1 numeral,including 0(Example Finance),1(Other Banks)")]
        Msg3491 = 3491,

        /// <summary>
        /// 必输项.格式：1位数字.范围包括：0(保税区),1(出口加工区),2(钻石交易所),4(深加工结转),5(其他特殊经济区域),6(其他)中的一种
        /// </summary>
        [TranslatingKey("msg3492", "必输项.格式：1位数字.范围包括：0(保税区),1(出口加工区),2(钻石交易所),4(深加工结转),5(其他特殊经济区域),6(其他)中的一种", "Required.Format: 1 numeral,including 0(Bonded Area),1(Export Processing Area),2(Diamond Exchange),4(Deep Processing Carryover),5(Other Special Economic Zones),6(Other)")]
        Msg3492 = 3492,

        /// <summary>
        /// 必输项.范围包括：支付运保费；
        ///代理进出口；
        ///与特殊经济区企业资金往来；
        ///同一企业不同账户资金划转；
        ///归还国内外贷款或转贷款；
        ///贸易深加工结转业务；
        ///贸易融资业务；
        ///其它
        /// </summary>
        [TranslatingKey("msg3493", "必输项.范围包括：支付运保费；\r\n代理进出口；\r\n与特殊经济区企业资金往来；\r\n同一企业不同账户资金划转；\r\n归还国内外贷款或转贷款；\r\n贸易深加工结转业务；\r\n贸易融资业务；\r\n其它","Required.")]
        Msg3493 = 3493,

        /// <summary>
        /// 必输项.范围包括：不申报；
        ///境内汇款
        /// </summary>
        [TranslatingKey("msg3494", "必输项.范围包括：不申报；\r\n境内汇款","Required.")]
        Msg3494 = 3494,
        /// <summary>
        /// 必输项.格式：1位数字,范围包括：0(共同SHA)、1(汇款人OUR)、2(收款人BEN)
        /// </summary>
        [TranslatingKey("msg3495", "必输项.格式：1位数字,范围包括：0(共同SHA)、1(汇款人OUR)、2(收款人BEN)","Required.Format:1 numeral,including 0(Joint),1(Remitter),2(Payee)")]
        Msg3495 = 3495,

        /// <summary>
        /// 必输项.格式：1位字母,范围包括：1(预付货款)、2(货到付款)、3(退款)、4(其他)
        /// </summary>
        [TranslatingKey("msg3496", "必输项.格式：1位字母,范围包括：1(预付货款)、2(货到付款)、3(退款)、4(其他)", "Required.Format:1 numeral,including 1(Advance Goods Payment),2(Payment on Delivery),3(Return),4(Other)")]
        Msg3496 = 3496,

        /// <summary>
        /// 必输项.格式：1-18位字母或数字
        /// </summary>
        [TranslatingKey("msg3497", "必输项.格式：1-18位字母或数字","Required.Format:1-18 numerals")]
        Msg3497 = 3497,

        /// <summary>
        /// 非必输项.格式：长度<=34位字符,不能包含oOiI{}[]%'\"\"`~$^_|\\:等
        /// </summary>
        [TranslatingKey("msg3498", "非必输项.格式：长度<=34位字符,不能包含oOiI{}[]%'\"\"`~$^_|\\:等", "Not Required.Format:1-34 characters(English characters and numerals and blank space and /-?:().,+')")]
        Msg3498 = 3498,


        /// <summary>
        /// 订单编号 
        /// </summary>
        [TranslatingKey("msg3570", "订单编号", "Order Number")]
        Msg3570 = 3570,

        /// <summary>
        /// 订单币别 
        /// </summary>
        [TranslatingKey("msg3571", "订单币别", "Order Currency")]
        Msg3571 = 3571,

        /// <summary>
        /// 卖方ERP代码 
        /// </summary>
        [TranslatingKey("msg3573", "卖方ERP代码", "Seller's ERP Code")]
        Msg3573 = 3573,

        /// <summary>
        /// 卖方银行客户号 
        /// </summary>
        [TranslatingKey("msg3574", "卖方银行客户号", "Seller's Bank Customer Number")]
        Msg3574 = 3574,

        /// <summary>
        /// 预计付款日期 
        /// </summary>
        [TranslatingKey("msg3575", "预计付款日期", "Estimated Payment Date")]
        Msg3575 = 3575,

        /// <summary>
        /// 预计买方付款日期 
        /// </summary>
        [TranslatingKey("msg3577", "预计买方付款日期", "Estimated Buyer's Payment Date")]
        Msg3577 = 3577,

        /// <summary>
        /// 本次订单付款金额            
        /// </summary>
        [TranslatingKey("msg3578", "本次订单付款金额")]
        Msg3578 = 3578,

        /// <summary>
        /// 必输项.格式：长度<=70位字符
        /// </summary>
        [TranslatingKey("msg3585", "必输项.格式：长度<=70位字符", "Required.Format:1-70 characters")]
        Msg3585 = 3585,

        /// <summary>
        /// 必输项.格式：3位数字.范围包括：001(人民币),012(英镑),013(港元),014(美元),015(瑞士法郎),018(新加坡元),021(瑞典克朗),022(丹麦克朗),023(挪威克朗),027(日元),028(加拿大元),029(澳大利亚元),038(欧元),081(澳门元),082(菲律宾比索),084(泰国铢),087(新西兰元),196(卢布),101(哈萨克斯坦坚戈)中的其中一个
        /// </summary>
        [TranslatingKey("msg3586", "必输项.格式：3位数字.范围包括：001(人民币),012(英镑),013(港元),014(美元),015(瑞士法郎),018(新加坡元),021(瑞典克朗),022(丹麦克朗),023(挪威克朗),027(日元),028(加拿大元),029(澳大利亚元),038(欧元),081(澳门元),082(菲律宾比索),084(泰国铢),087(新西兰元),196(卢布),101(哈萨克斯坦坚戈)", "Required.Format:Three numerals.Including 001(CNY),012(GBP),013(Hong Kong Dollar),014(USD),015(CHF),018(SGD),021(Swedish Krona),022(Danish Krone),023(Norwegian Krone),027(JPY),028(CAD),029(AUD),038(EUR),081(MOP),082(Philippines Peso),084(THB),087(New Zealand Dollar),196(Ruble),101(Kazakhstani tenge)")]
        Msg3586 = 3586,
        
        /// <summary>
        /// 必输项.格式：长度<=40位,不允许输入非法字符
        /// </summary>
        [TranslatingKey("msg3588", "必输项.格式：长度<=40位,不允许输入非法字符.", "Required.Format:1-40 digits,excluding illegal characters.")]
        Msg3588 = 3588,
        
        /// <summary>
        /// 必输项.格式：长度<=16位数字
        /// </summary>
        [TranslatingKey("msg3589", "必输项.格式：长度<=16位数字.", "Required.Format:1-16 numerals.")]
        Msg3589 = 3589,
        
        /// <summary>
        /// 非必输项.格式：长度<=80位,不允许输入非法字符
        /// </summary>
        [TranslatingKey("msg3591", "非必输项.格式：长度<=80位,不允许输入非法字符.", "Not Required.Format:1-80 digits,excluding illegal characters.")]
        Msg3591 = 3591,

        /// <summary>
        /// 发票号重复，添加失败
        /// </summary>
        [TranslatingKey("msg3601", "发票号重复，添加失败")]
        Msg3601 = 3601,

        /// <summary>
        /// 发票号重复，修改失败
        /// </summary>
        [TranslatingKey("msg3602", "发票号重复，修改失败")]
        Msg3602 = 3602,

        /// <summary>
        /// 起算日
        /// </summary>
        [TranslatingKey("msg3677", "起算日", "Starting Date")]
        Msg3677 = 3677,

        /// <summary>
        /// 必输项.格式：长度<=20位,不能包含汉字及非法字符`~!@#$%^*_=\\[\\]{};\"|\\:\\-
        /// </summary>
        [TranslatingKey("msg3685", "必输项.格式：长度<=20位,不能包含汉字及非法字符`~!@#$%^*_=\\[\\]{};\"|\\:\\-","Required.Format:1-20 chararcters,excluding Chinese and illegal characters `~!@#$%^*_=\\[\\]{};\"|\\:\\-")]
        Msg3685 = 3685,

        /// <summary>
        /// 必输项.格式：长度<=40位,中文、字母、数字、空格,可包含,;!?-./
        /// </summary>
        [TranslatingKey("msg3686", "必输项.格式：长度<=40位,中文、字母、数字、空格,可包含,;!?-./.","Required.Format:1-40 digits,Chinese character, letter, digit or blank space which may include ,;!?-./")]
        Msg3686 = 3686,

        /// <summary>
        /// 必输项.格式：长度<=16位,不能包含汉字及非法字符`~!@#$%^*_=\\[\\]{};\"|\\:\\-
        /// </summary>
        [TranslatingKey("msg3687", "必输项.格式：长度<=16位,不能包含汉字及非法字符`~!@#$%^*_=\\[\\]{};\"|\\:\\-","Required.Format:1-16 characters,excluding Chinese and illegal characters `~!@#$%^*_=\\[\\]{};\"|\\:\\-")]
        Msg3687 = 3687,

        /// <summary>
        /// 必输项.格式：长度<=80位字符,不能包含[]',^$\\~:;!@?#%&<>'\"等
        /// </summary>
        [TranslatingKey("msg3688", "必输项.格式：长度<=80位字符,不能包含[]',^$\\~:;!@?#%&<>'\"","Required.Format:1-80 characters,excluding []',^$\\~:;!@?#%&<>'\"")]
        Msg3688 = 3688,

        /// <summary>
        /// 非必填.格式：YYYY/MM/DD
        /// </summary>
        [TranslatingKey("msg3691", "非必输项.格式：YYYY/MM/DD.","Not Required.Format:YYYY/MM/DD")]
        Msg3691 = 3691,

    /// <summary>
    /// 买/卖方客户号
    /// </summary>
        [TranslatingKey("msg3780", "买/卖方客户号", "Number of Buyer/Seller")]
        Msg3780 = 3780,

    /// <summary>
    /// 买/卖方客户名称
    /// </summary>
        [TranslatingKey("msg3781", "买/卖方客户名称", "Name of Buyer/Seller")]
        Msg3781 = 3781,

    /// <summary>
    /// 本次付/收款金额
    /// </summary>
        [TranslatingKey("msg3782", "本次付/收款金额", "Current Payment/Collection Amount")]
        Msg3782 = 3782,

        /// <summary>
        /// 必输项.格式：（13,2),最长13位整数,2位小数
        /// </summary>
        [TranslatingKey("msg3789", "必输项.格式：(13,2),最长13位整数,2位小数", "Required.Format:(13,2),no more than 13 integral numbers and 2 decimals")]
        Msg3789 = 3789,

    /// <summary>
    /// 合同/订单号
    /// </summary>
        [TranslatingKey("msg3870", "合同/订单号", "Contract/Order No.")]
        Msg3870 = 3870,

    /// <summary>
    /// 订单日期
    /// </summary>
        [TranslatingKey("msg3871", "订单日期", "Order Date")]
        Msg3871 = 3871,

    /// <summary>
    /// 合同/订单币种
    /// </summary>
        [TranslatingKey("msg3872", "合同/订单币种", "Contract/Order Currency")]
        Msg3872 = 3872,

    /// <summary>
    /// 发货日期
    /// </summary>
        [TranslatingKey("msg3874", "发货日期", "Delivery Date")]
        Msg3874 = 3874,

    /// <summary>
    /// 结算方式
    /// </summary>
        [TranslatingKey("msg3875", "结算方式", "Settlement Method")]
        Msg3875 = 3875,

    /// <summary>
    /// 税务发票号
    /// </summary>
        [TranslatingKey("msg3876", "税务发票号", "Tax Invoice No.")]
        Msg3876 = 3876,

    /// <summary>
    /// 收货单号
    /// </summary>
        [TranslatingKey("msg3877", "收货单号", "Receiving Note No.")]
        Msg3877 = 3877,

    /// <summary>
    /// 风险承担函号
    /// </summary>
        [TranslatingKey("msg3878", "风险承担函号", "Risk Undertaking Letter No.")]
        Msg3878 = 3878,

    /// <summary>
    /// 货物描述
    /// </summary>
        [TranslatingKey("msg3879", "货物描述", "Goods Description")]
        Msg3879 = 3879,

    /// <summary>
    /// 融资申请金额
    /// </summary>
        [TranslatingKey("msg3880", "融资申请金额", "Applied Financing Amount")]
        Msg3880 = 3880,

    /// <summary>
    /// 融资申请天数
    /// </summary>
        [TranslatingKey("msg3881", "融资申请天数", "Financing Application Days")]
        Msg3881 = 3881,

    /// <summary>
    /// 协议文本号
    /// </summary>
        [TranslatingKey("msg3882", "协议文本号", "Agreement Text Number")]
        Msg3882 = 3882,

    /// <summary>
    /// 利率浮动方式
    /// </summary>
        [TranslatingKey("msg3883", "利率浮动方式", "Interest Rate Floating Mode")]
        Msg3883 = 3883,

    /// <summary>
    /// 利率浮动比例
    /// </summary>
        [TranslatingKey("msg3884", "利率浮动比例", "Interest Rate Floating Ratio")]
        Msg3884 = 3884,

        /// <summary>
        /// 必输项.格式:长度<=70位,中文、字母、数字、空格,可包含,;!?-./
        /// </summary>
           [TranslatingKey("msg3885", "必输项.格式:长度<=70位,中文、字母、数字、空格,可包含,;!?-./","Required.Format:1-70 digits,Chinese character, letter, digit or blank space which may include ,;!?-./")]
           Msg3885 = 3885,
  /// <summary>
  /// 必输项.格式：3位数字.范围包括：001(人民币)
  /// </summary>
           [TranslatingKey("msg3887", "必输项.格式：3位数字.范围包括：001(人民币)")]
           Msg3887 = 3887,

        /// <summary>
        /// 必输项.格式:1位数字.范围包括:1(货到付款),2(款到发货),3(赊账)
        /// </summary>
           [TranslatingKey("msg3890", "必输项.格式:1位数字.范围包括:1(货到付款),2(款到发货),3(赊账)", "Required.Format:1 numeral,including 1(Payment on Delivery),2(Delivery Against Payment),3(Sale on Credit)")]
           Msg3890 = 3890,
        /// <summary>
        /// 必输项.格式:长度<=600位,中文、字母、数字、空格,可包含,;!?-./
        /// </summary>
           [TranslatingKey("msg3894", "必输项.格式:长度<=600位,中文、字母、数字、空格,可包含,;!?-./", "Required.Format:1-600 digits,Chinese character, letter, digit or blank space which may include ,;!?-./")]
           Msg3894 = 3894,
        /// <summary>
        /// 必输项.格式:1-9999之间的数字
        /// </summary>
           [TranslatingKey("msg3896", "必输项.格式:1-9999之间的数字", "Required.Format:1-9999")]
           Msg3896 = 3896,
        /// <summary>
        /// 必输项.格式:1位数字.范围包括:1(上浮),2(下浮),3(不浮动)
        /// </summary>
           [TranslatingKey("msg3898", "必输项.格式:1位数字.范围包括:1(上浮),2(下浮),3(不浮动)", "Required.Format:1 numeral,including 1(Float Upward),2(Float Downward),3(No Floating)")]
           Msg3898 = 3898,
        /// <summary>
        /// 必输项.格式:长度<=12位数字,最多6位小数
        /// </summary>
           [TranslatingKey("msg3899", "必输项.格式:长度<=12位数字,最多6位小数", "Required.Format:1-12 numerals,no more than 6 decimals")]
           Msg3899 = 3899,

         /// <summary>
        /// 转出账户账号
        /// </summary>
        [TranslatingKey("msg3970", "转出账户账号", "Outgoing Account No.", "轉出帳戶帳號")]
        Msg3970 = 3970,

        /// <summary>
        /// 转出账户名称
        /// </summary>
        [TranslatingKey("msg3971", "转出账户名称", "Outgoing Account Name", "轉出帳戶名稱")]
        Msg3971 = 3971,

        /// <summary>
        /// 转入账户账号
        /// </summary>
        [TranslatingKey("msg3972", "转入账户账号", "Incoming Account No.", "轉入帳戶帳號")]
        Msg3972 = 3972,

        /// <summary>
        /// 转入账户名称
        /// </summary>
        [TranslatingKey("msg3973", "转入账户名称", "Incoming Account Name", "轉入帳戶名稱")]
        Msg3973 = 3973,

        /// <summary>
        /// 币种
        /// </summary>
        [TranslatingKey("msg3974", "币种", "Currency", "幣種")]
        Msg3974 = 3974,

        /// <summary>
        /// 必输项.格式:长度<=22位,不能包含{}[]%'\"等特殊字符
        /// </summary>
        [TranslatingKey("msg3985", "必输项.格式:长度<=22位字符,不能包含{}[]%'\"","Required.Format:1-22 characters excluding {}[]%'\"")]
           Msg3985 = 3985,

        /// <summary>
        /// 非必输项.格式:长度<=76位,中文、字母、数字、空格,可包含,;!?-./
        /// </summary>
           [TranslatingKey("msg3986", "非必输项.格式:长度<=76位,中文、字母、数字、空格,可包含,;!?-./","Not Required.Format:1-76 digits,Chinese character, letter, digit or blank space which may include ,;!?-./")]
           Msg3986 = 3986,

        /// <summary>
        /// 必输项.格式:长度<=200位,中文、字母、数字、空格,可包含,;!?-./
        /// </summary>
           [TranslatingKey("msg3991", "必输项.格式:长度<=200位,中文、字母、数字、空格,可包含,;!?-./","Required.Format:1-200 digits,Chinese character, letter, digit or blank space which may include ,;!?-./")]
           Msg3991 = 3991,

        /// <summary>
        /// 非必输项.格式:长度<=16位,数字或字母
        /// </summary>
           [TranslatingKey("msg3992", "非必输项.格式:长度<=16位,数字或字母","Not Required.Format:1-16 characters(English letters and numerals)")]
           Msg3992 = 3992,

           /// <summary>
           /// 实际付款人账号
           /// </summary>
           [TranslatingKey("msg4024", "实际付款人账号")]
           Msg4024 = 4024,

           /// <summary>
           /// 实际付款人名称
           /// </summary>
           [TranslatingKey("msg4025", "实际付款人名称")]
           Msg4025 = 4025,

           /// <summary>
           /// 收款账户是否示例金融账户
           /// </summary>
           [TranslatingKey("msg4028", "收款账户是否示例金融账户")]
           Msg4028 = 4028,

           /// <summary>
           /// 收款行CNAPS号
           /// </summary>
           [TranslatingKey("msg4029", "收款行CNAPS号")]
           Msg4029 = 4029,

           /// <summary>
           /// 名义付款人账号
           /// </summary>
           [TranslatingKey("msg4031", "名义付款人账号")]
           Msg4031 = 4031,

           /// <summary>
           /// 名义付款人名称
           /// </summary>
           [TranslatingKey("msg4032", "名义付款人名称")]
           Msg4032 = 4032,

           /// <summary>
           /// 金额
           /// </summary>
           [TranslatingKey("msg4033", "金额")]
           Msg4033 = 4033,

           /// <summary>
           /// 用途
           /// </summary>
           [TranslatingKey("msg4034", "用途")]
           Msg4034 = 4034,

           /// <summary>
           /// 处理优先级
           /// </summary>
           [TranslatingKey("msg4038", "处理优先级")]
           Msg4038 = 4038,

           /// <summary>
           /// 短信提醒收款人
           /// </summary>
           [TranslatingKey("msg4039", "短信提醒收款人")]
           Msg4039 = 4039,

           /// <summary>
           /// 短信提醒收款人手机号
           /// </summary>
           [TranslatingKey("msg4040", "短信提醒收款人手机号")]
           Msg4040 = 4040,

           /// <summary>
           /// 必输项.格式:12-18位数字
           /// </summary>
           [TranslatingKey("msg4041", "必输项.格式:12-18位数字")]
           Msg4041 = 4041,

           /// <summary>
           /// 非必输项.格式:最多允许输出200位支持汉字
           /// </summary>
           [TranslatingKey("msg4042", "非必输项.格式:最多允许输出200位支持汉字")]
           Msg4042 = 4042,

           /// <summary>
           /// 必输项.格式:最多允许输出32位,不能包含oOiI{}[]%'\"`~$^|:等
           /// </summary>
           [TranslatingKey("msg4043", "必输项.格式:最多允许输出32位,不能包含oOiI{}[]%'\"`~$^|:等")]
           Msg4043 = 4043,

           /// <summary>
           /// 必输项.格式:最多允许输出76位字符
           /// </summary>
           [TranslatingKey("msg4044", "必输项.格式:最多允许输出76位字符")]
           Msg4044 = 4044,

           /// <summary>
           /// 必输项.范围包括:0(示例金融),1(其他银行)
           /// </summary>
           [TranslatingKey("msg4045", "必输项.范围包括:0(示例金融),1(其他银行)")]
           Msg4045 = 4045,

           /// <summary>
           /// 非必输项.格式:最多允许输出12位数字
           /// </summary>
           [TranslatingKey("msg4046", "非必输项.格式:最多允许输出12位数字")]
           Msg4046 = 4046,

           /// <summary>
           /// 他行必输项.格式:最多允许输出140位字符
           /// </summary>
           [TranslatingKey("msg4047", "他行必输项.格式:最多允许输出140位字符")]
           Msg4047 = 4047,

           /// <summary>
           /// 必输项.格式:最多允许输出35位非中文字符
           /// </summary>
           [TranslatingKey("msg4048", "必输项.格式:最多允许输出35位非中文字符")]
           Msg4048 = 4048,

           /// <summary>
           /// 必输项.格式:最多允许输出76位字符
           /// </summary>
           [TranslatingKey("msg4049", "必输项.格式:最多允许输出76位字符")]
           Msg4049 = 4049,

           /// <summary>
           /// 必输项.格式:千分位正金额
           /// </summary>
           [TranslatingKey("msg4050", "必输项.格式:千分位正金额")]
           Msg4050 = 4050,

           /// <summary>
           /// 非必输项.格式:最多允许输出200位字符
           /// </summary>
           [TranslatingKey("msg4051", "非必输项.格式:最多允许输出200位字符")]
           Msg4051 = 4051,

           /// <summary>
           /// 必输项.范围包括:0(实时),1(预约)
           /// </summary>
           [TranslatingKey("msg4052", "必输项.范围包括:0(实时),1(预约)")]
           Msg4052 = 4052,

           /// <summary>
           /// 非必输项.格式:年/月/日 时:分:3秒付款方式为1时，必输
           /// </summary>
           [TranslatingKey("msg4053", "非必输项.格式:年/月/日 时:分:3秒付款方式为1时，必输")]
           Msg4053 = 4053,

           /// <summary>
           /// 非必输项.格式:最多允许输出16位字符
           /// </summary>
           [TranslatingKey("msg4054", "非必输项.格式:最多允许输出16位字符")]
           Msg4054 = 4054,

           /// <summary>
           /// 必输项.范围包括:0(普通),1(加急)
           /// </summary>
           [TranslatingKey("msg4055", "必输项.范围包括:0(普通),1(加急)")]
           Msg4055 = 4055,

           /// <summary>
           /// 必输项.范围包括:0(提醒),1(不提醒)
           /// </summary>
           [TranslatingKey("msg4056", "必输项.范围包括:0(提醒),1(不提醒)")]
           Msg4056 = 4056,

           /// <summary>
           /// 必输项.格式:最少输入11为数字最多15位，短信提醒收款人为0时，必输
           /// </summary>
           [TranslatingKey("msg4057", "必输项.格式:最少输入11为数字最多15位，短信提醒收款人为0时，必输")]
           Msg4057 = 4057,


           /// <summary>
           /// 实际付款人账号
           /// </summary>
           [TranslatingKey("msg4158", "实际付款人账号")]
           Msg4158 = 4158,

           /// <summary>
           /// 实际付款人名称
           /// </summary>
           [TranslatingKey("msg4159", "实际付款人名称")]
           Msg4159 = 4159,

           /// <summary>
           /// 名义付款人名称
           /// </summary>
           [TranslatingKey("msg4160", "名义付款人名称")]
           Msg4160 = 4160,

           /// <summary>
           /// 名义付款人账号
           /// </summary>
           [TranslatingKey("msg4161", "名义付款人账号")]
           Msg4161 = 4161,


           /// <summary>
           /// 收款人开户行swift code
           /// </summary>
           [TranslatingKey("msg4174", "收款人开户行swift code")]
           Msg4174 = 4174,

           /// <summary>
           /// 收款行之代理行swift code
           /// </summary>
           [TranslatingKey("msg4176", "收款行之代理行swift code")]
           Msg4176 = 4176,

           /// <summary>
           /// 收款人常驻国家（地区）代码
           /// </summary>
           [TranslatingKey("msg4179", "收款人常驻国家（地区）代码")]
           Msg4179 = 4179,

           /// <summary>
           /// 是否进口核销付款
           /// </summary>
           [TranslatingKey("msg4180", "是否进口核销付款")]
           Msg4180 = 4180,

           /// <summary>
           /// 付款性质
           /// </summary>
           [TranslatingKey("msg4182", "付款性质")]
           Msg4182 = 4182,

           /// <summary>
           /// 相应货币及金额1
           /// </summary>
           [TranslatingKey("msg4185", "相应货币及金额1")]
           Msg4185 = 4185,

           /// <summary>
           /// 相应货币及金额2
           /// </summary>
           [TranslatingKey("msg4186", "相应货币及金额2")]
           Msg4186 = 4186,

           /// <summary>
           /// 交易附言1
           /// </summary>
           [TranslatingKey("msg4187", "交易附言1")]
           Msg4187 = 4187,

           /// <summary>
           /// 交易附言2
           /// </summary>
           [TranslatingKey("msg4188", "交易附言2")]
           Msg4188 = 4188,

           /// <summary>
           /// 本笔款项是否为保税货物项下付款
           /// </summary>
           [TranslatingKey("msg4189", "本笔款项是否为保税货物项下付款")]
           Msg4189 = 4189,

           /// <summary>
           /// 合同号
           /// </summary>
           [TranslatingKey("msg4190", "合同号")]
           Msg4190 = 4190,

           /// <summary>
           /// 发票号
           /// </summary>
           [TranslatingKey("msg4191", "发票号")]
           Msg4191 = 4191,

           /// <summary>
           /// 外汇局批件号/备案表号/业务编号
           /// </summary>
           [TranslatingKey("msg4192", "外汇局批件号/备案表号/业务编号")]
           Msg4192 = 4192,

           /// <summary>
           /// 申请人姓名
           /// </summary>
           [TranslatingKey("msg4193", "申请人姓名")]
           Msg4193 = 4193,

           /// <summary>
           /// 联系电话
           /// </summary>
           [TranslatingKey("msg4194", "联系电话")]
           Msg4194 = 4194,

           /// <summary>
           /// 用途
           /// </summary>
           [TranslatingKey("msg4195", "用途")]
           Msg4195 = 4195,

           /// <summary>
           /// 实际付款人地址
           /// </summary>
           [TranslatingKey("msg4196", "实际付款人地址")]
           Msg4196 = 4196,

           /// <summary>
           /// 收款人开户银行名称（境内）
           /// </summary>
           [TranslatingKey("msg4197", "收款人开户银行名称（境内）")]
           Msg4197 = 4197,

           /// <summary>
           /// 汇往国家或地区
           /// </summary>
           [TranslatingKey("msg4198", "汇往国家或地区")]
           Msg4198 = 4198,
           
           /// <summary>
           /// 收款人类型
           /// </summary>
           [TranslatingKey("msg4316", "收款人类型")]
           Msg4316 = 4316,

           /// <summary>
           /// 收款人账号类型
           /// </summary>
           [TranslatingKey("msg4319", "收款人账号类型")]
           Msg4319 = 4319,

        /// <summary>
        /// 必输项.格式:12-18位数字
        /// </summary>
           [TranslatingKey("msg4199", "必输项.格式:12-18位数字")]
           Msg4199 = 4199,

          /// <summary>
        /// 非必输项.格式:(跨境)最多允许输入140位,不支持汉字;(境内)其他最多允许输出200位支持汉字
        /// </summary>
           [TranslatingKey("msg4100", "非必输项.格式:(跨境)最多允许输入140位,不支持汉字;(境内)其他最多允许输出200位支持汉字")]
           Msg4100 = 4100,

        /// <summary>
        /// 必输项.格式:(跨境)最多允许输入140位字符,不支持汉字,(境内)其他最多允许输出200位支持汉字
        /// </summary>
           [TranslatingKey("msg4101", "必输项.格式:(跨境)最多允许输入140位字符,不支持汉字,(境内)其他最多允许输出200位支持汉字")]
           Msg4101 = 4101,

        /// <summary>
        /// 必输项.格式:最多允许输出35位字符
        /// </summary>
           [TranslatingKey("msg4102", "必输项.格式:最多允许输出35位字符")]
           Msg4102 = 4102,

        /// <summary>
        /// 必输项.格式:允许输出3位数字
        /// </summary>
           [TranslatingKey("msg4103", "必输项.格式:允许输出3位数字")]
           Msg4103 = 4103,

        /// <summary>
        /// 必输项.格式:允许格式yyyy/MM/dd
        /// </summary>
           [TranslatingKey("msg4104", "必输项.格式:允许格式yyyy/MM/dd")]
           Msg4104 = 4104,

        /// <summary>
        /// 必输项.范围包括:0（普通）1（加急）
        /// </summary>
           [TranslatingKey("msg4106", "必输项.范围包括:0（普通）1（加急）")]
           Msg4106 = 4106,

        /// <summary>
        /// 必输项.格式:必须为数字类型，最多15位，保留小数点后两位
        /// </summary>
           [TranslatingKey("msg4107", "必输项.格式:必须为数字类型，最多15位，保留小数点后两位")]
           Msg4107 = 4107,

        /// <summary>
        /// 必输项.格式:1-8位数字或字母+”-”+1位数字或字母
        /// </summary>
           [TranslatingKey("msg4108", "必输项.格式:1-8位数字或字母+”-”+1位数字或字母")]
           Msg4108 = 4108,

        /// <summary>
        /// 非必输项.格式:最多允许输入16位字符
        /// </summary>
           [TranslatingKey("msg4109", "非必输项.格式:最多允许输入16位字符")]
           Msg4109 = 4109,

        /// <summary>
        /// 非必输项.格式:最多允许输入120位字符
        /// </summary>
           [TranslatingKey("msg4110", "非必输项.格式:最多允许输入120位字符")]
           Msg4110 = 4110,

        /// <summary>
        /// 必输项.格式:(跨境)最多允许输入34位非中文字符，(境内)最多允许输入35位字符
        /// </summary>
           [TranslatingKey("msg4111", "必输项.格式:(跨境)最多允许输入34位非中文字符，(境内)最多允许输入35位字符")]
           Msg4111 = 4111,

        /// <summary>
        /// 必输项.格式:本行：最多允许输入240位字符;他行：非必输，最多允许输入70位字符,不允许范围: {}[]%\'\"`~$^_|\\:等特殊字符;跨境：最多允许输入140为字符
        /// </summary>
           [TranslatingKey("msg4112", "必输项.格式:本行：最多允许输入240位字符;他行：非必输，最多允许输入70位字符,不允许范围: {}[]%'\"`~$^_|:等特殊字符;跨境：最多允许输入140为字符")]
           Msg4112 = 4112,

        /// <summary>
        /// 非必输项.格式:最多允许输入140位字符
        /// </summary>
           [TranslatingKey("msg4113", "非必输项.格式:最多允许输入140位字符")]
           Msg4113 = 4113,

        /// <summary>
        /// 必输项.格式:本行：非必输，最多允许输入140位字符。最多允许输入140位字符
        /// </summary>
           [TranslatingKey("msg4114", "必输项.格式:本行：非必输，最多允许输入140位字符。最多允许输入140位字符")]
           Msg4114 = 4114,

        /// <summary>
        /// 必输项.格式:最多允许输入140位字符（注：本行不需要输入）
        /// </summary>
           [TranslatingKey("msg4115", "必输项.格式:最多允许输入140位字符（注：本行不需要输入）")]
           Msg4115 = 4115,

        /// <summary>
        /// 非必输项.格式:(境外)SWIFT号 8位或者11位字符;(境内他行)SWIFT号 1位到18位字符
        /// </summary>
           [TranslatingKey("msg4116", "非必输项.格式:(境外)SWIFT号 8位或者11位字符;(境内他行)SWIFT号 1位到18位字符")]
           Msg4116 = 4116,

        /// <summary>
        /// 非必输项.格式:最多允许输入140位字符
        /// </summary>
           [TranslatingKey("msg4117", "非必输项.格式:最多允许输入140位字符")]
           Msg4117 = 4117,

        /// <summary>
        /// 非必输项.格式:最多允许输入35位字符
        /// </summary>
           [TranslatingKey("msg4119", "非必输项.格式:最多允许输入35位字符")]
           Msg4119 = 4119,

        /// <summary>
        /// 非必输项.格式:最多允许输入280位字符，跨境：最多允许输入140位字符
        /// </summary>
           [TranslatingKey("msg4120", "非必输项.格式:最多允许输入280位字符，跨境：最多允许输入140位字符")]
           Msg4120 = 4120,

        /// <summary>
        /// 必输项.格式:必须为3位数字
        /// </summary>
           [TranslatingKey("msg4121", "必输项.格式:必须为3位数字")]
           Msg4121 = 4121,

        /// <summary>
        /// 境内必输项.范围：是/否
        /// </summary>
           [TranslatingKey("msg4122", "境内必输项.范围：是/否")]
           Msg4122 = 4122,

        /// <summary>
        /// 必输项.格式:选择汇款方式A|P|R|O
        /// </summary>
           [TranslatingKey("msg4123", "必输项.格式:选择汇款方式A|P|R|O")]
           Msg4123 = 4123,

        /// <summary>
        /// 必输项.格式:境内必填，选择汇款性质0|1|2|4|5|6
        /// </summary>
           [TranslatingKey("msg4124", "必输项.格式:境内必填，选择汇款性质0|1|2|4|5|6")]
           Msg4124 = 4124,

        /// <summary>
        /// 非必输项.格式:6位数字,(交易编码1和交易编码2至少输入一组)
        /// </summary>
           [TranslatingKey("msg4125", "非必输项.格式:6位数字,(交易编码1和交易编码2至少输入一组)")]
           Msg4125 = 4125,

        /// <summary>
        /// 非必输项.格式:必须为数字类型，最多15位，保留小数点后两位
        /// </summary>
           [TranslatingKey("msg4127", "非必输项.格式:必须为数字类型，最多15位，保留小数点后两位")]
           Msg4127 = 4127,

        /// <summary>
        /// 非必输项.格式:必须为数字类型，最多15位，保留小数点后两位
        /// </summary>
           [TranslatingKey("msg4128", "非必输项.格式:必须为数字类型，最多15位，保留小数点后两位")]
           Msg4128 = 4128,

        /// <summary>
        /// 非必输项.格式:最多允许输入50位字符
        /// </summary>
           [TranslatingKey("msg4129", "非必输项.格式:最多允许输入50位字符")]
           Msg4129 = 4129,

        /// <summary>
        /// 非必输项.格式:最多允许输入50位字符
        /// </summary>
           [TranslatingKey("msg4130", "非必输项.格式:最多允许输入50位字符")]
           Msg4130 = 4130,

        /// <summary>
        /// 境外必输项.范围：是/否
        /// </summary>
           [TranslatingKey("msg4131", "境外必输项.范围：是/否")]
           Msg4131 = 4131,

        /// <summary>
        /// 非必输项.格式:最多允许输入20位字符
        /// </summary>
           [TranslatingKey("msg4132", "非必输项.格式:最多允许输入20位字符")]
           Msg4132 = 4132,

        /// <summary>
        /// 非必输项.格式:本行：最多允许输入50位非中文字符，他行：最多允许输入35位字符，跨境：最多允许输入50位字符
        /// </summary>
           [TranslatingKey("msg4133", "非必输项.格式:本行：最多允许输入50位非中文字符，他行：最多允许输入35位字符，跨境：最多允许输入50位字符")]
           Msg4133 = 4133,

        /// <summary>
        /// 非必输项.格式:最多允许输入20位字符，他行：最多允许输入40位字符
        /// </summary>
           [TranslatingKey("msg4134", "非必输项.格式:最多允许输入20位字符，他行：最多允许输入40位字符")]
           Msg4134 = 4134,

        /// <summary>
        /// 必输项.格式:最多允许输入70位字符，中文、字母或数字，可包含',.-/()和空格
        /// </summary>
           [TranslatingKey("msg4135", "必输项.格式:最多允许输入70位字符，中文、字母或数字，可包含',.-/()和空格")]
           Msg4135 = 4135,

        /// <summary>
        /// 必输项.格式:1-15位英文大小写、数字和',.\\-/()+{}:
        /// </summary>
           [TranslatingKey("msg4136", "必输项.格式:1-15位英文大小写、数字和',.\\-/()+{}:")]
           Msg4136 = 4136,

        /// <summary>
        /// 非必输项.格式:最多允许输入400字符，
        /// </summary>
           [TranslatingKey("msg4137", "非必输项.格式:最多允许输入400字符，")]
           Msg4137 = 4137,

        /// <summary>
        /// 非必输项.格式:最多允许输入280字符
        /// </summary>
           [TranslatingKey("msg4138", "非必输项.格式:最多允许输入280字符")]
           Msg4138 = 4138,

        /// <summary>
        /// 境内时必输.范围包括:0（示例金融）1（其他银行）
        /// </summary>
           [TranslatingKey("msg4139", "境内时必输.范围包括:0（示例金融）1（其他银行）")]
           Msg4139 = 4139,

        /// <summary>
        /// 跨境时必输.范围包括：(US|AU|CA|EU|GB|JP|KR|IN|MO|TW|HK|SG|NZ|BR|ZZ)
        /// </summary>
           [TranslatingKey("msg4140", "跨境时必输.范围包括：(US|AU|CA|EU|GB|JP|KR|IN|MO|TW|HK|SG|NZ|BR|ZZ)")]
           Msg4140 = 4140,

        /// <summary>
        /// 必输项.范围包括:0(其他银行-境内)、1(示例金融-境内)、4(跨境)
        /// </summary>
           [TranslatingKey("msg4317", "必输项.范围包括:0(其他银行-境内)、1(示例金融-境内)、4(跨境)")]
           Msg4317 = 4317,

           /// <summary>
           /// 跨境时必输.范围包括：普通账号，IBAN账号
           /// </summary>
           [TranslatingKey("msg4318", "跨境时必输.范围包括：普通账号，IBAN账号","Not Required.Format:12-18 digits numerals.")]
           Msg4318 = 4318,


        /// <summary>
        /// 非必输项.格式：11位大写字母或数字
        /// </summary>
           [TranslatingKey("msg4200", "非必输项.格式：11位大写字母或数字","Required.Format:11 numerals")]
           Msg4200 = 4200,

        /// <summary>
        /// 必输项.格式：1位数字.范围包括：1(保税区),2(出口加工区),3(钻石交易所),4(深加工结转),5(其他特殊经济区域),6(其他)中的一种
        /// </summary>
           [TranslatingKey("msg4201", "必输项.格式：1位数字.范围包括：1(保税区),2(出口加工区),3(钻石交易所),4(深加工结转),5(其他特殊经济区域),6(其他)中的一种", "Required.Format: 1 numeral,including 1(Bonded Area),2(Export Processing Area),3(Diamond Exchange),4(Deep Processing Carryover),5(Other Special Economic Zones),6(Other)")]
           Msg4201 = 4201,

        /// <summary>
        /// 必输项.格式：3位字母.范围包括：GBP(英镑),HKD(港元),USD(美元),CHF(瑞士法郎),JPY(日元),CAD(加拿大元),AUD(澳大利亚元),EUR(欧元)中的一种
        /// </summary>
           [TranslatingKey("msg4202", "必输项.格式：3位字母.范围包括：GBP(英镑),HKD(港元),USD(美元),CHF(瑞士法郎),JPY(日元),CAD(加拿大元),AUD(澳大利亚元),EUR(欧元).","Required.Format:3 characters(English letters).Including CNY(CNY),GBP(GBP),HKD(Hong Kong Dollar),USD(USD),CHF(CHF),SGD(SGD),SEK(Swedish Krona),DKK(Danish Krone),NOK(Norwegian Krone),JPY(JPY),CAD(CAD),AUD(AUD),EUR(EUR),MOP(MOP),NZD(New Zealand Dollar)")]
           Msg4202 = 4202,

        /// <summary>
        /// 必输项.格式：3位字母.范围包括：GBP(英镑),HKD(港元),USD(美元),CHF(瑞士法郎),SGD(新加坡元),SEK(瑞典克朗),DKK(丹麦克朗),NOK(挪威克朗),JPY(日元),CAD(加拿大元),AUD(澳大利亚元),EUR(欧元),MOP(澳门元),NZD(新西兰元).
        /// </summary>
           [TranslatingKey("msg4203", "必输项.格式：3位字母.范围包括：GBP(英镑),HKD(港元),USD(美元),CHF(瑞士法郎),SGD(新加坡元),SEK(瑞典克朗),DKK(丹麦克朗),NOK(挪威克朗),JPY(日元),CAD(加拿大元),AUD(澳大利亚元),EUR(欧元),MOP(澳门元),NZD(新西兰元).", "Required.Format:3 characters(English letters).Including CNY(CNY),GBP(GBP),HKD(Hong Kong Dollar),USD(USD),CHF(CHF),SGD(SGD),SEK(Swedish Krona),DKK(Danish Krone),NOK(Norwegian Krone),JPY(JPY),CAD(CAD),AUD(AUD),EUR(EUR),MOP(MOP),NZD(New Zealand Dollar)")]
           Msg4203 = 4203,
        
        /// <summary>
        /// 非必输项.格式：12到18位数字
        /// </summary>
           [TranslatingKey("msg4204", "非必输项.格式：12到18位数字","Required.Format:12-18 digits numerals,")]
           Msg4204 = 4204,

        /// <summary>
        /// 非必输项.格式：12到18位数字.若为空,则默认为现汇账户(若未输入现汇账户,且购汇账户不为空,则默认为购汇账户)
        /// </summary>
           [TranslatingKey("msg4205", "非必输项.格式：12到18位数字.若为空,则默认为现汇账户(若未输入现汇账户,且购汇账户不为空,则默认为购汇账户)","Not Required.Format:12-18 digits numerals.")]
           Msg4205 = 4205,

        /// <summary>
        /// 非必输项.格式：12到18位数字.若为空,则默认为现汇账户
        /// </summary>
           [TranslatingKey("msg4206", "非必输项.格式：12到18位数字.若为空,则默认为现汇账户","Not Required.Format:12-18 digits numerals.")]
           Msg4206 = 4206,

        /// <summary>
        /// 收款人开户银行BIC
        /// </summary>
           [TranslatingKey("msg4207", "收款人开户银行BIC")]
           Msg4207 = 4207,

        /// <summary>
        /// 收款银行之代理行BIC
        /// </summary>
           [TranslatingKey("msg4208", "收款银行之代理行BIC")]
           Msg4208 = 4208,

        /// <summary>
        /// 备注
        /// </summary>
           [TranslatingKey("msg4209", "备注")]
           Msg4209 = 4209,

        /// <summary>
        /// 转出账户
        /// </summary>
           [TranslatingKey("msg4300", "转出账户")]
           Msg4300 = 4300,

        /// <summary>
        /// 转出账户名称
        /// </summary>
           [TranslatingKey("msg4301", "转出账户名称")]
           Msg4301 = 4301,

        /// <summary>
        /// 转入账户
        /// </summary>
           [TranslatingKey("msg4302", "转入账户")]
           Msg4302 = 4302,

        /// <summary>
        /// 转入账户名称
        /// </summary>
           [TranslatingKey("msg4303", "转入账户名称")]
           Msg4303 = 4303,

        /// <summary>
        /// 币种
        /// </summary>
           [TranslatingKey("msg4304", "币种")]
           Msg4304 = 4304,

        /// <summary>
        /// 金额
        /// </summary>
           [TranslatingKey("msg4305", "金额")]
           Msg4305 = 4305,

        /// <summary>
        /// 用途
        /// </summary>
           [TranslatingKey("msg4306", "用途")]
           Msg4306 = 4306,

        /// <summary>
        /// 客户业务编号
        /// </summary>
           [TranslatingKey("msg4307", "客户业务编号")]
           Msg4307 = 4307,

        /// <summary>
        /// 必输项.格式：数字，1-35位字符
        /// </summary>
           [TranslatingKey("msg4308", "必输项.格式：数字，1-35位字符")]
           Msg4308 = 4308,

        /// <summary>
        /// 必输项.格式：1-120位字符
        /// </summary>
           [TranslatingKey("msg4309", "必输项.格式：1-120位字符")]
           Msg4309 = 4309,

        /// <summary>
        /// 必输项.格式：1-35位字符
        /// </summary>
           [TranslatingKey("msg4310", "必输项.格式：1-35位字符")]
           Msg4310 = 4310,

        /// <summary>
        /// 必输项.格式：1-120位字符
        /// </summary>
           [TranslatingKey("msg4311", "必输项.格式：1-120位字符")]
           Msg4311 = 4311,

        /// <summary>
        /// 必输项.格式：允许输出3位数字.范围：CNY(人民币), GBP(英镑), HKD(港元), USD(美元), CHF(瑞士法郎), DEM(德国马克), FRF(法国法郎), SGD(新加坡元), NLG(荷兰盾), SEK(瑞典克朗), DKK(丹麦克朗), NOK(挪威克朗), ATS(奥地利先令), BEF(比利时法郎), ITL(意大利里拉), JPY(日元), CAD(加拿大元), AUD(澳大利亚元), GLD(本币金), EUR(欧元), FIM(芬兰马克), XUB(卢布), MOP(澳门元), PHP(菲律宾比索), THB(泰国铢), NZD(新西兰元), KRW(韩元), XHF(清算瑞士法郎)
        /// </summary>
           [TranslatingKey("msg4312", "必输项.格式：允许输出3位数字.范围：CNY(人民币), GBP(英镑), HKD(港元), USD(美元), CHF(瑞士法郎), DEM(德国马克), FRF(法国法郎), SGD(新加坡元), NLG(荷兰盾), SEK(瑞典克朗), DKK(丹麦克朗), NOK(挪威克朗), ATS(奥地利先令), BEF(比利时法郎), ITL(意大利里拉), JPY(日元), CAD(加拿大元), AUD(澳大利亚元), GLD(本币金), EUR(欧元), FIM(芬兰马克), XUB(卢布), MOP(澳门元), PHP(菲律宾比索), THB(泰国铢), NZD(新西兰元), KRW(韩元), XHF(清算瑞士法郎)")]
        Msg4312 = 4312,   

        /// <summary>
        /// 必输项.格式：必须为数字类型，最多15位，保留小数点后两位
        /// </summary>
           [TranslatingKey("msg4313", "必输项.格式：必须为数字类型，最多15位，保留小数点后两位")]
           Msg4313 = 4313,

        /// <summary>
        /// 非必输项.格式：1-200位字符
        /// </summary>
           [TranslatingKey("msg4314", "非必输项.格式：1-200位字符")]
           Msg4314 = 4314,
        
        /// <summary>
        /// 非必输项.格式：1-16字母或数字
        /// </summary>
           [TranslatingKey("msg4315", "非必输项.格式：1-16字母或数字")]
           Msg4315 = 4315,

           /// <summary>
           /// 待处理账户名称
           /// </summary>
           [TranslatingKey("msg4400", "待处理账户名称")]
           Msg4400 = 4400,

           /// <summary>
           /// 待处理账号
           /// </summary>
           [TranslatingKey("msg4401", "待处理账号")]
           Msg4401 = 4401,

           /// <summary>
           /// 币种
           /// </summary>
           [TranslatingKey("msg4402", "币种")]
           Msg4402 = 4402,

           /// <summary>
           /// 待处理金额
           /// </summary>
           [TranslatingKey("msg4403", "待处理金额")]
           Msg4403 = 4403,

           /// <summary>
           /// 主账户账号
           /// </summary>
           [TranslatingKey("msg4404", "主账户账号")]
           Msg4404 = 4404,

           /// <summary>
           /// 交易流水号
           /// </summary>
           [TranslatingKey("msg4405", "交易流水号")]
           Msg4405 = 4405,

           /// <summary>
           /// 交易流水子号
           /// </summary>
           [TranslatingKey("msg4406", "交易流水子号")]
           Msg4406 = 4406,

           /// <summary>
           /// 对方账户名称
           /// </summary>
           [TranslatingKey("msg4407", "对方账户名称")]
           Msg4407 = 4407,

           /// <summary>
           /// 对方账号
           /// </summary>
           [TranslatingKey("msg4408", "对方账号")]
           Msg4408 = 4408,

           /// <summary>
           /// 交易日期
           /// </summary>
           [TranslatingKey("msg4409", "交易日期")]
           Msg4409 = 4409,

           /// <summary>
           /// 摘要
           /// </summary>
           [TranslatingKey("msg4410", "摘要")]
           Msg4410 = 4410,

           /// <summary>
           /// 虚拟账户账号
           /// </summary>
           [TranslatingKey("msg4411", "虚拟账户账号")]
           Msg4411 = 4411,

           /// <summary>
           /// 金额
           /// </summary>
           [TranslatingKey("msg4412", "金额")]
           Msg4412 = 4412,

           /// <summary>
           /// 必输项.格式:1-35位,字母或数字以及-_(){}:.,'?/
           /// </summary>
           [TranslatingKey("msg4426", "必输项.格式:1-35位,字母或数字以及-_(){}:.,'?+/")]
           Msg4426 = 4426,

           /// <summary>
           /// 必输项.格式:1-12位数字
           /// </summary>
           [TranslatingKey("msg4431", "必输项.格式:1-12位数字")]
           Msg4431 = 4431,

           /// <summary>
           /// 必输项.格式:1-20位数字
           /// </summary>
           [TranslatingKey("msg4432", "必输项.格式:1-20位数字")]
           Msg4432 = 4432,

           /// <summary>
           /// 必输项.格式：1-140位字符
           /// </summary>
           [TranslatingKey("msg4433", "必输项.格式：1-140位字符")]
           Msg4433 = 4433,

           /// <summary>
           /// 必输项.格式：YYYY/MM/DD
           /// </summary>
           [TranslatingKey("msg4435", "必输项.格式：YYYY/MM/DD")]
           Msg4435 = 4435,

           /// <summary>
           /// 非必输项.格式：1-50位字符,但不能包含{}[]%'\"等
           /// </summary>
           [TranslatingKey("msg4436", "非必输项.格式：1-50位字符,但不能包含{}[]%'\"等")]
           Msg4436 = 4436,

        #endregion

        #region 转换

        /// <summary>
        /// 数据转换类型
        /// </summary>
        [TranslatingKey("msg8000", "数据转换类型", "", "數據轉換類型")]
        Msg8000 = 8000,

        /// <summary>
        /// 数据转换文件
        /// </summary>
        [TranslatingKey("msg8001", "转换数据文件", "", "數據轉換文件")]
        Msg8001 = 8001,

        /// <summary>
        /// 尚未对 {0} 业务设置映射关系
        /// </summary>
        [TranslatingKey("msg8002", "尚未对 {0} 业务设置映射关系", "", "尚未對 {0} 業務設置映射關係")]
        Msg8002 = 8002,

        /// <summary>
        /// 转换成功
        /// </summary>
        [TranslatingKey("msg8003", "转换成功", "", "轉換成功")]
        Msg8003 = 8003,

        /// <summary>
        /// 转换失败
        /// </summary>
        [TranslatingKey("msg8004", "转换失败", "", "轉換失敗")]
        Msg8004 = 8004,

        #endregion

        /// <summary>
        /// 确定要删除选中的记录吗?
        /// </summary>
        [TranslatingKey("msg8005", "确定要删除选中的记录吗？")]
        Msg8005 = 8005,

        /// <summary>
        /// 没有要删除的记录
        /// </summary>
        [TranslatingKey("msg8006","没有选中的记录")]
        Msg8006 = 8006,

        #region 设置

        /// <summary>
        /// 请在文件加密中选择是否需要加密
        /// </summary>
        [TranslatingKey("msg8100", "请在文件加密中选择是否需要加密", "", "請在文件加密中選擇是否需要加密")]
        Msg8100 = 8100,

        /// <summary>
        /// 请输入密码
        /// </summary>
        [TranslatingKey("msg8200", "请输入密码", "", "請輸入密碼")]
        Msg8200 = 8200,

        /// <summary>
        /// 密码不一致
        /// </summary>
        [TranslatingKey("msg8201", "密码不一致", "", "密碼不一致")]
        Msg8201 = 8201,

        #endregion

        #region 常用付款人管理

        /// <summary>
        /// 付款人信息重复,添加失败
        /// </summary>
        [TranslatingKey("msg8300", "付款人信息重复,添加失败", "", "付款人信息重複,添加失敗")]
        Msg8300 = 8300,

        /// <summary>
        /// 付款人信息重复,修改失败
        /// </summary>
        [TranslatingKey("msg8301", "付款人信息重复,修改失败", "", "付款人信息重複,修改失敗")]
        Msg8301 = 8301,

        #endregion

        #region 常用收款人管理

        /// <summary>
        /// 请选择币种
        /// </summary>
        [TranslatingKey("msg8302", "请选择币种", "Please select the Currency Type", "請選擇幣種")]
        Msg8302 = 8302,

        /// <summary>
        /// 收款人信息重复,添加失败
        /// </summary>
        [TranslatingKey("msg8400", "收款人信息重复,添加失败", "", "收款人信息重複,添加失敗")]
        Msg8400 = 8400,

        /// <summary>
        /// 收款人信息重复,修改失败
        /// </summary>
        [TranslatingKey("msg8401", "收款人信息重复,修改失败", "", "收款人信息重複,修改失敗")]
        Msg8401 = 8401,

        /// <summary>
        /// 示例金融
        /// </summary>
        [TranslatingKey("msg8402", "示例金融", "Example Finance", "示例金融")]
        Msg8402 = 8402,

        /// <summary>
        /// 请选择收款人账户类型
        /// </summary>
        [TranslatingKey("msg8403", "收款人账户类型", "Please select the Payee Account Type", "請選擇收款人帳戶類型")]
        Msg8403 = 8403,

        /// <summary>
        /// 收款人编号重复,添加失败
        /// </summary>
        [TranslatingKey("msg8404", "收款人编号重复,添加失败", "", "收款人信息重複,添加失敗")]
        Msg8404 = 8404,

        /// <summary>
        /// 收款人编号重复,修改失败
        /// </summary>
        [TranslatingKey("msg8405", "收款人编号重复,修改失败", "", "收款人信息重複,修改失敗")]
        Msg8405 = 8405,

        /// <summary>
        /// 收款人传真号
        /// </summary>
        [TranslatingKey("msg8406", "收款人传真号")]
        Msg8406 = 8406,

        /// <summary>
        /// 收款人手机号
        /// </summary>
        [TranslatingKey("msg8407", "收款人手机号")]
        Msg8407 = 8407,

        /// <summary>
        /// 必输项.格式:最多允许输入10位,半角英文,半角数字
        /// </summary>
        [TranslatingKey("msg8408", "必输项.格式:最多允许输入10位,半角英文,半角数字")]
        Msg8408 = 8408,

        /// <summary>
        /// 必输项.格式:请输入字母数字和“*/_-”,最长35位字符
        /// </summary>
        [TranslatingKey("msg8409", "必输项.格式:请输入字母数字和“*/_-”,最长35位字符")]
        Msg8409 = 8409,

        /// <summary>
        /// 必输项.范围包括:0(对公账户),4(对私账户)
        /// </summary>
        [TranslatingKey("msg8410", "必输项.范围包括:0(对公账户),4(对私账户)")]
        Msg8410 = 8410,

        /// <summary>
        /// 必输项.格式:最长允许输入76位字符
        /// </summary>
        [TranslatingKey("msg8411", "必输项.格式:最长允许输入76位字符")]
        Msg8411 = 8411,

        /// <summary>
        /// 非必输项.格式:最长70位字符
        /// </summary>
        [TranslatingKey("msg8412", "非必输项.格式:最长70位字符")]
        Msg8412 = 8412,

        /// <summary>
        /// 非必输项.格式:最长允许输入70位字符
        /// </summary>
        [TranslatingKey("msg8413", "非必输项.格式:最长允许输入70位字符")]
        Msg8413 = 8413,

        /// <summary>
        /// 非必输项.范围包括:居民身份证
        /// </summary>
        [TranslatingKey("msg8414", "非必输项.范围包括:居民身份证")]
        Msg8414 = 8414,

        /// <summary>
        /// 非必输项.格式:最多允许输入15位数字或者18位（数字或者最多包含一个x字符）
        /// </summary>
        [TranslatingKey("msg8415", "非必输项.格式:最多允许输入15位数字或者18位（数字或者最多包含一个x字符）")]
        Msg8415 = 8415,

        /// <summary>
        /// 非必输项.格式:中文、字母或数字，可包含',.-/()和空格，最多允许输入70位字符
        /// </summary>
        [TranslatingKey("msg8416", "非必输项.格式:中文、字母或数字，可包含',.-/()和空格，最多允许输入70位字符")]
        Msg8416 = 8416,

        /// <summary>
        /// 非必输项.格式:电子邮件，最多允许输入30位字符
        /// </summary>
        [TranslatingKey("msg8417", "非必输项.格式:电子邮件，最多允许输入30位字符")]
        Msg8417 = 8417,

        /// <summary>
        /// 非必输项.格式:最长允许输入15位数字
        /// </summary>
        [TranslatingKey("msg8418", "非必输项.格式:最长允许输入15位数字")]
        Msg8418 = 8418,

        /// <summary>
        /// 非必输项.格式:数字，可输入半角空格或-，最多允许输入20位字符
        /// </summary>
        [TranslatingKey("msg8419", "非必输项.格式:数字，可输入半角空格或-，最多允许输入20位字符")]
        Msg8419 = 8419,
        /// <summary>
        /// 收款人编号
        /// </summary>
        [TranslatingKey("msg8420", "收款人编号")]
        Msg8420 = 8420,
        /// <summary>
        /// 清算行名称
        /// </summary>
        [TranslatingKey("msg8421", "清算行名称")]
        Msg8421 = 8421,

        /// <summary>
        /// 收款人银行类型
        /// </summary>
        [TranslatingKey("msg8422", "收款人银行类型")]
        Msg8422 = 8422,

        /// <summary>
        /// 必输项.范围包括:1(示例金融),0(其他银行)
        /// </summary>
        [TranslatingKey("msg8423", "必输项.范围包括:1(示例金融),0(其他银行)")]
        Msg8423 = 8423,

        #endregion

        #region 常用关系人管理

        /// <summary>
        /// 请选择关系人属性
        /// </summary>
        [TranslatingKey("msg8500", "请选择关系人属性", "Please select the Party Attribute", "請選擇關係人屬性")]
        Msg8500 = 8500,

        /// <summary>
        /// 关系人信息重复,添加失败
        /// </summary>
        [TranslatingKey("msg8501", "关系人信息重复,添加失败", "", "關係人信息重複,添加失敗")]
        Msg8501 = 8501,

        /// <summary>
        /// 关系人信息重复,修改失败
        /// </summary>
        [TranslatingKey("msg8502", "关系人信息重复,修改失败", "", "關係人信息重複,修改失敗")]
        Msg8502 = 8502,

        #endregion

        #region 模板下载

        /// <summary>
        /// 请选择功能类型
        /// </summary>
        [TranslatingKey("msg8700", "请选择功能类型", "Please select the Function type", "請選擇功能類型")]
        Msg8700 = 8700,

        /// <summary>
        /// 文件已打开,请关闭后再试
        /// </summary>
        [TranslatingKey("msg8701", "文件已打开,请关闭后再试", "", "文件已打開,請關閉后再試")]
        Msg8701 = 8701,

        /// <summary>
        /// 请先确认分隔符
        /// </summary>
        [TranslatingKey("msg8702", "请先确认分隔符", "", "請先確認分隔符")]
        Msg8702 = 8702,

        /// <summary>
        /// 没有读到表头数据
        /// </summary>
        [TranslatingKey("msg8703", "没有读到表头数据", "", "沒有讀到表頭數據")]
        Msg8703 = 8703,

        /// <summary>
        /// 模板文件被损坏或已丢失
        /// </summary>
        [TranslatingKey("msg8704", "模板文件被损坏或已丢失")]
        Msg8704 = 8704,

        /// <summary>
        /// 下载模板成功
        /// </summary>
        [TranslatingKey("msg8705", "下载模板成功")]
        Msg8705 = 8705,

        /// <summary>
        /// 下载模板失败
        /// </summary>
        [TranslatingKey("msg8706", "下载模板失败")]
        Msg8706 = 8706,

        #endregion

        #region 数据加载

        /// <summary>
        /// 请选择交易类型
        /// </summary>
        [TranslatingKey("msg8800", "请选择交易类型", "Please select the Transaction type", "請選擇交易類型")]
        Msg8800 = 8800,

        #endregion

        #region 快捷代发
        /// <summary>
        /// 快捷代发付款人信息重复,添加失败
        /// </summary>
        [TranslatingKey("msg9001", "快捷代发付款人信息重复,添加失败")]
        Msg9001 = 9001,

        /// <summary>
        /// 快捷代发付款人信息重复,修改失败
        /// </summary>
        [TranslatingKey("msg9002", "快捷代发付款人信息重复,修改失败")]
        Msg9002 = 9002,

        /// <summary>
        /// 快捷代发付款人编号重复,添加失败
        /// </summary>
        [TranslatingKey("msg9003", "快捷代发付款人编号重复,添加失败")]
        Msg9003 = 9003,

        /// <summary>
        /// 快捷代发付款人编号重复,修改失败
        /// </summary>
        [TranslatingKey("msg9004", "快捷代发付款人编号重复,修改失败")]
        Msg9004 = 9004,
        #endregion

        #region 主动调拨

        /// <summary>
        /// 主动调拨账户信息重复,添加失败
        /// </summary>
        [TranslatingKey("msg9101", "主动调拨账户信息重复,添加失败")]
        Msg9101 = 9101,

        /// <summary>
        /// 主动调拨账户信息重复,修改失败
        /// </summary>
        [TranslatingKey("msg9102", "主动调拨账户信息重复,修改失败")]
        Msg9102 = 9102,
        #endregion

        #region 常用提示语
        /// <summary>
        /// 可输入任意连续2位数字查询输入完整账号新增收款人
        /// </summary>
        [TranslatingKey("tips11000", "可输入任意连续2位数字查询或输入完整账号新增收款人", "You can enter any continuous 2-digit figure for quick search, or enter a new account number to create a new common payee")]
        Tips11000 = 11000,

        /// <summary>
        /// 请点击“查询”按钮查找开户行信息
        /// </summary>
        [TranslatingKey("tips11001", "请点击“查询”按钮查找开户行信息", "Please click the \"Inquire\" button to search account bank information")]
        Tips11001 = 11001,

        /// <summary>
        /// 当年内不可重复
        /// </summary>
        [TranslatingKey("tips11002", "当年内不可重复", "Can't repeat in the year")]
        Tips11002 = 11002,

        /// <summary>
        /// 输入2位连续账号快速查询收款人账号
        /// </summary>
        [TranslatingKey("tips11003", "输入2位连续账号快速查询收款人账号", "Enter a 2-digit continuous account number to execute a quick inquiry about payee account ")]
        Tips11003 = 11003,

        /// <summary>
        /// 此项可为空
        /// </summary>
        [TranslatingKey("tips11004", "此项可为空", "This item is omissible")]
        Tips11004 = 11004,

        /// <summary>
        /// 如汇往香港、澳门、澳大利亚、日本、加拿大、印度，本栏位必输，包括门牌号、街道、城市、省份、国家等信息。
        /// </summary>
        [TranslatingKey("tips11005", "如汇往香港、澳门、澳大利亚、日本、加拿大、印度，本栏位必输，包括门牌号、街道、城市、省份、国家等信息。", "This item is omissible")]
        Tips11005 = 11005,

        /// <summary>
        /// 如汇往加拿大、埃及、日本、巴西，本栏位必输
        /// </summary>
        [TranslatingKey("tips11006", "如汇往日本、加拿大、巴西及埃及，本栏位必输", "This field is required for a remittance bound for Japan, Canada, Brazil and Egypt")]
        Tips11006 = 11006,

        /// <summary>
        /// 请点击“查询”按钮进行查找
        /// </summary>
        [TranslatingKey("tips11007","请点击“查询”按钮进行查找", "Please click the \"Inquire\" button to find")]
        Tips11007 = 11007,

        /// <summary>
        /// 请点击“查询”按钮进行查找或手工录入
        /// </summary>
        [TranslatingKey("tips11008", "请点击“查询”按钮进行查找或手工录入", "Please click the \"Inquire\" button to find or manually enter")]
        Tips11008 = 11008,

        /// <summary>
        /// 请点击“您可填写100个以内的字符
        /// </summary>
        [TranslatingKey("tips11009", "请点击“您可填写100个以内的字符","You can fill no more than 100 characters ")]
        Tips11009 = 11009,

        /// <summary>
        /// 选择承兑人账号可自动带出
        /// </summary>
        [TranslatingKey("tips11010", "选择承兑人账号可自动带出", "Automatically displayed when acceptor’s account number is entered")]
        Tips11010 = 11010,

        /// <summary>
        /// 选择承兑人开户行行号可自动带出
        /// </summary>
        [TranslatingKey("tips11011", "选择承兑人开户行行号可自动带出", "Automatically displayed when acceptor bank code is entered")]
        Tips11011 = 11011,

        /// <summary>
        /// 选择收款人开户行行号可自动带出
        /// </summary>
        [TranslatingKey("tips11012", "选择收款人开户行行号可自动带出", "Automatically displayed when payee bank code is entered")]
        Tips11012 = 11012,

        /// <summary>
        /// 选择承兑行行号可自动带出
        /// </summary>
        [TranslatingKey("tips11013", "选择承兑行行号可自动带出", "Automatically displayed when accepting bank code is entered")]
        Tips11013 = 11013,

        /// <summary>
        /// 支持多关键词组合查询，用空格分隔
        /// </summary>
        [TranslatingKey("tips11014", "支持多关键词组合查询，用空格分隔")]
        Tips11014 = 11014,

        #endregion



        #region 正则表达式提示语
        /// <summary>
        /// 请输入数字,多个以,和-分隔
        /// </summary>
        [TranslatingKey("reg20001", "请输入数字,多个以,和-分隔", "Please enter numerals, divided by “-“")]
        Reg20001 = 20001,

        /// <summary>
        /// 正则表达式请输入8位或11位大写字母、数字,其中第五、六位不为CN 
        /// </summary>
        [TranslatingKey("reg20002", "请输入8位或11位大写字母、数字,其中第五、六位不为CN", "Please enter 8 or 11 capital letters or numerals, where digits 5 and 6 are not CN")]
        Reg20002 = 20002,

        /// <summary>
        /// 正则表达式请输入字母或数字编号的组合,多个业务编号请以\",\",\"-\"分隔 
        /// </summary>
        [TranslatingKey("reg20003", "请输入最多20位的字母或数字编号的组合,多个业务编号请以\",\",\"-\"分隔","Please enter the combination of 20 letters or digital numbers at most, and divide multiple transaction numbers with \",\",\"-\".")]
        Reg20003 = 20003,

        /// <summary>
        /// 正则表达式请输入数字、汉字,可包含_
        /// </summary>
        [TranslatingKey("reg20004", "请输入数字、中文,可包含_", "Please enter the combination of numerals, Chinese characters and special character “_”")]
        Reg20004 = 20004,

        /// <summary>
        /// 正则表达式请输入数字,可包含()-+或空格
        /// </summary>
        [TranslatingKey("reg20005", "请输入数字,可包含()-+或空格", "Please enter the combination of numerals, special characters ()-+ and blank spaces")]
        Reg20005 = 20005,

        /// <summary>
        /// 正则表达式请输入英文字母
        /// </summary>
        [TranslatingKey("reg20006", "请输入英文字母", "Please enter English letters")]
        Reg20006 = 20006,

        /// <summary>
        /// 正则表达式请输入英文字符即标点的组合
        /// </summary>
        [TranslatingKey("reg20007", "请输入英文字符及标点的组合", "Please enter the combination of English characters and punctuations")]
        Reg20007 = 20007,

        /// <summary>
        /// 正则表达式请输入大小写字母或数字
        /// </summary>
        [TranslatingKey("reg20008", "请输入大小写字母或数字", "Please enter capital letters, lower-case letters or numerals")]
        Reg20008 = 20008,

        /// <summary>
        /// 正则表达式请输入字母、数字,可包含-
        /// </summary>
        [TranslatingKey("reg20009", "请输入字母、数字,可包含-", "Please enter the combination of letters, numerals and special character “-“")]
        Reg20009 = 20009,

        /// <summary>
        /// 正则表达式请输入大小写字母、数字,可包含.和空格
        /// </summary>
        [TranslatingKey("reg20010", "请输入大小写字母、数字,可包含.和空格", "Please enter the combination of capital letters, lower-case letters, numerals, “,”, “.” and blank spaces")]
        Reg20010 = 20010,

        /// <summary>
        /// 正则表达式请输入大小写字母、数字,可包含/[]+
        /// </summary>
        [TranslatingKey("reg20011", "请输入大小写字母、数字,可包含/[]+", "Please enter the combination of capital letters, lower-case letters, numerals and special characters “/”, “[]”, and “+”")]
        Reg20011 = 20011,

        /// <summary>
        /// 正则表达式请输入字母、数字、特殊字符_、半角标点的组合,其中必须包含字母、数字
        /// </summary>
        [TranslatingKey("reg20012", "请输入字母、数字、特殊字符_、半角标点的组合,其中必须包含字母、数字", "Please enter the combination of letters, numerals, half-width punctuations and special characters “_”, which shall include letters and numerals")]
        Reg20012 = 20012,

        /// <summary>
        /// 正则表达式请输入字母、数字、特殊字符的组合,其中必须包含字母
        /// </summary>
        [TranslatingKey("reg20013", "请输入字母、数字、特殊字符的组合,其中必须包含字母", "Please enter the combination of letters, numerals and special characters, which shall include letters")]
        Reg20013 = 20013,

        /// <summary>
        /// 正则表达式请输入字母、数字,可包含/-[]+.,?()'
        /// </summary>
        [TranslatingKey("reg20014", "请输入字母、数字,可包含/-[]+.,?()'", "Please enter the combination of letters, numerals and special characters, including “/-[]+.,?()'”.")]
        Reg20014 = 20014,

        /// <summary>
        /// 正则表达式请输入字母、数字,可包含/-+?().,'
        /// </summary>
        [TranslatingKey("reg20015", "请输入字母、数字,可包含/-+?().,'", "Please enter the combination of letters, numerals and special characters, including “/”, “-“, “+”, “?”, “()”, “.”, “,” and “’”")]
        Reg20015 = 20015,

        /// <summary>
        /// "正则表达式请输入字母、数字以及空白字符的组合
        /// </summary>
        [TranslatingKey("reg20016", "请输入字母、数字以及空白字符的组合","Please enter the combination of letters, numerals and blank characters")]
        Reg20016 = 20016,

        /// <summary>
        /// 正则表达式请输入大小写字母、数字,可包含空格
        /// </summary>
        [TranslatingKey("reg20017", "请输入大小写字母、数字,可包含空格","Please enter the combination of capital letters, lower-case letters, numerals and blank spaces")]
        Reg20017 = 20017,

        /// <summary>
        /// 正则表达式请输入大小写字母、数字可包含-和空格
        /// </summary>
        [TranslatingKey("reg20018", "请输入大小写字母、数字可包含\"-\"和空格","Please enter capital letters, lower-case letters and numerals. - and blank space are allowed")]
        Reg20018 = 20018,

        /// <summary>
        /// 正则表达式请输入大小写字母、数字,可包含/[]+和空格
        /// </summary>
        [TranslatingKey("reg20019", "请输入大小写字母、数字,可包含/[]+和空格","Please enter the combination of capital letters, lower-case letters, numerals, special characters (including “/”, “[]” and “+”) and blank spaces")]
        Reg20019 = 20019,

        /// <summary>
        /// 正则表达式可输入字母、数字或汉字
        /// </summary>
        [TranslatingKey("reg20020", "可输入字母、数字或中文","Please enter letters, numerals or Chinese character")]
        Reg20020 = 20020,

        /// <summary>
        /// 正则表达式请输入字母、数字、汉字,可包含()-
        /// </summary>
        [TranslatingKey("reg20021", "请输入字母、数字、中文,可包含()-","Please enter the combination of letters, numerals, Chinese characters and special character “()” and “-“")]
        Reg20021 = 20021,

        /// <summary>
        /// 正则表达式请输入字母、数字、汉字,可包含,.()
        /// </summary>
        [TranslatingKey("reg20022", "请输入字母、数字、中文,可包含,.()","Please enter the combination of letters, numerals, Chinese characters and special characters, including “,”, “.” and “()”")]
        Reg20022 = 20022,

        /// <summary>
        /// 正则表达式请输入字母、数字、汉字,可包含',.-/()
        /// </summary>
        [TranslatingKey("reg20023", "请输入字母、数字、中文,可包含',.-/()","Please enter the combination of letters, numerals, Chinese characters and special characters, including “'”, “,”, “.” , “-”, “/” and “(”, “)”")]
        Reg20023 = 20023,

        /// <summary>
        /// 正则表达式请输入大写字母或数字
        /// </summary>
        [TranslatingKey("reg20024", "请输入大写字母或数字","Please enter capital letters or numerals")]
        Reg20024 = 20024,

        /// <summary>
        /// 正则表达式请输入全角字符
        /// </summary>
        [TranslatingKey("reg20025", "请输入全角字符","Please enter full-width characters")]
        Reg20025 = 20025,

        /// <summary>
        /// 正则表达式请输入字母、数字以及非特殊字符'[]^$~@#%&<>{}\'\\\\\"'的组合
        /// </summary>
        [TranslatingKey("reg20026", "请输入字母,以及非特殊字符[]^$~@#%&<>{}'\"的组合", "Please enter the combination of letters and non-special characters, including the following: [], ^, $, ~, @, #, %, &, <>, {}, ', \\, and \"")]
        Reg20026 = 20026,

        /// <summary>
        /// 正则表达式请输入字母、数字以及半角字符的组合
        /// </summary>
        [TranslatingKey("reg20027", "请输入字母、数字以及半角字符的组合","Please enter the combination of letters, numerals and half-width characters")]
        Reg20027 = 20027,

        /// <summary>
        /// 请输入不超过13位整数，2位小数的金额
        /// </summary>
        [TranslatingKey("reg20043", "请输入不超过13位整数，2位小数的金额", "Please enter an amount of no more than 13 integral numbers and 2 decimals")]
        Reg20043 = 20043,

        /// <summary>
        /// 请输入不超过15位整数，2位小数的金额
        /// </summary>
        [TranslatingKey("reg20045", "请输入不超过15位整数，2位小数的金额")]
        Reg20045 = 20045,

        /// <summary>
        /// 正则表达式请选择12小时制或24小时制
        /// </summary>
        [TranslatingKey("reg20054", "请选择12或24小时制的时钟显示方式","Please choose the clock display mode of 12-hour system or 24-hour system")]
        Reg20054 = 20054,

        /// <summary>
        /// 正则表达式请输入您的身份证号
        /// </summary>
        [TranslatingKey("reg20055", "请输入您的身份证号,旧版身份证号码是15位,新版身份证号码是18位","Please enter your ID card number. The old ID card number is composed of 15 digits, and the new ID card number is composed of 18 digits")]
        Reg20055 = 20055,

        /// <summary>
        /// "正则表达式请输入0-9的数字"
        /// </summary>
        [TranslatingKey("reg20057", "请输入0-9的数字","Please enter numerals from 0 to 9")]
        Reg20057 = 20057,

        /// <summary>
        /// "正则表达式请输入电话号码
        /// </summary>
        [TranslatingKey("reg20061", "请输入电话号码,区号请加()以及-分隔","Please enter the telephone number, and add “()” and “-” to separate the area code and the telephone number")]
        Reg20061 = 20061,

        /// <summary>
        /// "正则表达式请输入电话号码
        /// </summary>
        [TranslatingKey("reg20062", "请输入电话号码,区号请加（）以及-分隔","Please enter the telephone number, and add “( )” and “-” to separate the area code and the telephone number")]
        Reg20062 = 20062,

        /// <summary>
        /// "正则表达式请输入字母、数字,可包含/-+?().,'和空格
        /// </summary>
        [TranslatingKey("reg20063", "请输入字母、数字,可包含/-+?().,'和空格","Please enter the combination of letters, numerals, blank characters and special characters, including “/”, “-“, “+”, “?”, “()”, “.”, “,” and “’”")]
        Reg20063 = 20063,

        /// <summary>
        /// 正则表达式请输入英文大小写母、数字,可包含.和空格
        /// </summary>
        [TranslatingKey("reg20065", "请输入英文大小写母、数字,可包含.和空格","Please enter the combination of numerals, capital English letters, lower-case English letters, special character “.” And blank characters")]
        Reg20065 = 20065,

        /// <summary>
        /// 正则表达式请输入字母、数字,其中必含字母的组合
        /// </summary>
        [TranslatingKey("reg20066", "请输入字母、数字,其中必含字母的组合","Please enter letters and numerals, which must contain the combination of letters")]
        Reg20066 = 20066,

        /// <summary>
        /// 内容中请包括一个英文字母,大小写都可
        /// </summary>
        [TranslatingKey("reg20069", "内容中请包括一个英文字母,大小写都可","The content must include one English letter, either capital letter or lower-case letter")]
        Reg20069 = 20069,

        /// <summary>
        /// 正则表达式请输入0-9的数字
        /// </summary>
        [TranslatingKey("reg20070", "输入中请包含0-9的数字之一","Please enter one of the numerals from 0 to 9")]
        Reg20070 = 20070,

        /// <summary>
        /// 请输入字母、数字、中文,可包含_
        /// </summary>
        [TranslatingKey("reg20074", "请输入字母、数字、中文,可包含_","Please enter the combination of letters, numerals, Chinese characters and special character “_”")]
        Reg20074 = 20074,

        /// <summary>
        /// 正则表达式由数字和空格组成
        /// </summary>
        [TranslatingKey("reg20079", "由数字和空格组成","Consist of numerals and blank spaces")]
        Reg20079 = 20079,

        /// <summary>
        /// 正则表达式请输入不超过12位整数的金额
        /// </summary>
        [TranslatingKey("reg20087", "请输入不超过12位整数，2位小数的金额")]
        Reg20087 = 20087,

        /// <summary>
        /// 正则表达式请输入中文或数字
        /// </summary>
        [TranslatingKey("reg20089", "请输入中文或数字","Please enter Chinese characters or numerals")]
        Reg20089 = 20089,

        /// <summary>
        ///  正则表达式请输入大写字母、数字,可包含空格和/
        /// </summary>
        [TranslatingKey("reg20092", "请输入大写字母、数字,可包含空格和/","Please enter the combination of capital letters, numerals, blank spaces and “/”")]
        Reg20092 = 20092,

        /// <summary>
        /// 正则表达式请输入字母、数字,可包含-或_
        /// </summary>
        [TranslatingKey("reg20098", "请输入字母、数字,可包含-或_","Please enter the combination of letters, numerals and special character “-“ and “_”")]
        Reg20098 = 20098,

        /// <summary>
        /// 正则表达式请输入0-9的数字
        /// </summary>
        [TranslatingKey("reg20103", "请输入数字","Please enter numerals")]
        Reg20103 = 20103,

        /// <summary>
        /// 正则表达式请输入1-16位数字或字母
        /// </summary>
        [TranslatingKey("reg20106", "请输入1-16位数字或字母,可包含逗号或-","1-16 numerals or letters, and support , and -.")]
        Reg20106 = 20106,

        /// <summary>
        /// 正则表达式请输入字母、数字、中文,可包含,;!?-./"
        /// </summary>
        [TranslatingKey("reg20108", "请输入字母、数字、中文,可包含,;!?-./","Please enter the combination of letters, numerals and Chinese characters, which can include ,;!?-./")]
        Reg20108 = 20108,

        /// <summary>
        /// 正则表达式请输入电子邮件
        /// </summary>
        [TranslatingKey("reg20110", "请输入电子邮件","Please enter email")]
        Reg20110 = 20110,

        /// <summary>
        /// 正则表达式请输入字母、数字、中文、空格的组合
        /// </summary>
        [TranslatingKey("reg20115", "请输入字母、数字、中文、空格的组合","Please enter the combination of letters, numerals, Chinese characters and blank spaces")]
        Reg20115 = 20115,

        /// <summary>
        /// 正则表达式请输入字母、数字、特殊字符-_的组合，不能包含oOiI
        /// </summary>
        [TranslatingKey("reg20117", "请输入字母(不包含oOiI)、数字、特殊字符-_的组合","Please enter the combination of letters (excluding oOiI), numerals and special character “-“ and “_”")]
        Reg20117 = 20117,

        /// <summary>
        /// 正则表达式只允许输入英文字符和英文半角逗号","
        /// </summary>
        [TranslatingKey("reg20128", "只允许输入英文字符和英文半角逗号','","It is only allowed to enter English characters and English half-width comma “,”")]
        Reg20128 = 20128,

        /// <summary>
        /// 正则表达式请输入大写字母、数字,可包含空格和()+',.?/"
        /// </summary>
        [TranslatingKey("reg20130", "请输入大写字母、数字,可包含空格和()+',.?/","Please enter capital letters and numerals. ()+',.?/ and blank space are allowed")]
        Reg20130 = 20130,

        /// <summary>
        /// 正则表达式只允许输入英文字符和英文半角逗号","
        /// </summary>
        [TranslatingKey("reg20135", "只允许输入英文字符和英文半角逗号','", "It is only allowed to enter English characters and English half-width comma “,”")]
        Reg20135 = 20135,

        /// <summary>
        /// 请输入字母、数字、中文,可包含',.-/()?!\":;
        /// </summary>
        [TranslatingKey("reg20164", "请输入字母、数字、中文,可包含',.-/()?!\":;", "Please enter the combination of letters, numerals, Chinese characters and special characters, including “'”, “,”, “.” , “-”, “/” , “?”, “!”, “\"”, “:”, “;” and “(”, “)”")]
        Reg20164 = 20164,

        /// <summary>
        /// 请输入字母、数字、中文,但不包含特殊字符或全数字
        /// </summary>
        [TranslatingKey("reg20166", "请输入字母、数字、中文,但不包含~`!@#$%^&*()_+{}[];:’<>,/?|”特殊字符或全数字", "Please enter the combination of letters, numerals, Chinese characters and special characters, including “'”, “,”, “.” , “-”, “/”, “\"”and “(”, “)”")]
        Reg20166 = 20166,

        /// <summary>
        /// 请输入字母、数字、中文,可包含()
        /// </summary>
        [TranslatingKey("reg20167", "请输入字母、数字、中文,可包含()", "Please enter the combination of letters, numerals, Chinese characters and special characters, including “(” and “)”")]
        Reg20167 = 20167,

        /// <summary>
        /// 正则表达式请输入大写字母、数字,可包含空格及()+:',./?标点符号
        /// </summary>
        [TranslatingKey("reg20168", "请输入大写字母、数字,可包含空格及()+:',./?标点符号", "Please enter capital letters, numerals, blank space and ()+:',./? are allowed.")]
        Reg20168 = 20168,

        /// <summary>
        /// 正则表达式请输入除空格外的键盘可输入字符
        /// </summary>
        [TranslatingKey("reg20500", "请输入除空格外的键盘可输入字符","Please enter characters on the keyboard you can input, except the blank space")]
        Reg20500 = 20500,

        /// <summary>
        /// 正则表达式请输入正确的24小时制时间
        /// </summary>
        [TranslatingKey("reg20501", "请输入正确的24小时制时间","Please enter a correct time under the 24-hour system")]
        Reg20501 = 20501,

        /// <summary>
        /// 正则表达式密码的定义必输,1-16位,除空格外的键盘可输入字符
        /// </summary>
        [TranslatingKey("reg20502", "密码:必输,1-16位,除空格外的键盘可输入字符","Password: Required, consisting of 1-16 keyboard characters that can be entered, excluding blank space")]
        Reg20502 = 20502,

        /// <summary>
        /// 正则表达式请输入数字、字母、特殊字符+/=的组合|请输入任意字符
        /// </summary>
        [TranslatingKey("reg20503", "请输入数字、字母、特殊字符+/=的组合|请输入任意字符","Please enter combinations of numerals, letters and special characters +/+ | Please enter any character")]
        Reg20503 = 20503,

        /// <summary>
        /// 正则表达式请输入数字、字母、特殊字符+/=的组合|请输入0-9的数字
        /// </summary>
        [TranslatingKey("reg20504", "请输入数字、字母、特殊字符+/=的组合|请输入0-9的数字","Please enter combinations of numerals, letters and special characters +/+ | Please enter a numeral from 0 to 9")]
        Reg20504 = 20504,       

        /// <summary>
        /// 请输入电子邮件
        /// </summary>
        [TranslatingKey("reg2039", "请输入电子邮件","Pension Email")]
        Reg20539 = 20539,

        /// <summary>
        /// 请输入中文、字母或数字，可包含',.-/()和空格
        /// </summary>
        [TranslatingKey("reg2040", "请输入中文、字母或数字，可包含',.-/()和空格", "Please enter Chinese characters, letters or numerals, which may include ',.-/() and blank space")]
        Reg20540 = 20540,

        /// <summary>
        /// 请输入证件号码
        /// </summary>
        [TranslatingKey("reg2079", "请输入证件号码","Please enter identity certificate number")]
        Reg20579 = 20579,

        /// <summary>
        /// 请输入8位或11位大写字母、数字,其中第五、六位不为CN 
        /// </summary>
        [TranslatingKey("reg20600", "请输入8位或11位的大写字母或数字")]
        Reg20600 = 20600,

        /// <summary>
        /// 请输入数字，可输入半角空格或-
        /// </summary>
        [TranslatingKey("reg20612", "请输入数字，可输入半角空格或-", "Please enter numerals, including half-width blank space or -")]
        Reg20612 = 20612,

        /// <summary>
        /// 请输入数字或字母，可包含',.-/()
        /// </summary>
        [TranslatingKey("reg20629", "请输入数字或字母，可包含',.-/()")]
        Reg20629 = 20629,

        /// <summary>
        /// 请输入中文、字母或数字，可包含',.-/()和空格
        /// </summary>
        [TranslatingKey("reg20630", "请输入中文、字母、数字、空格，以及非特殊字符',.-/()的字符", "Please enter the combination of Chinese characters, letters, numerals, blank space and non-special character, including ',.-/()")]
        Reg20630 = 20630,

        /// <summary>
        /// 请输入不超过16位整数，2位小数的金额
        /// </summary>
        [TranslatingKey("reg20637", "请输入不超过16位整数，2位小数的金额")]
        Reg20637 = 20637,

        /// <summary>
        /// 请输入中文、字母、数字、空格,可包含,;!?-./
        /// </summary>
        [TranslatingKey("reg20641", "请输入中文、字母、数字、空格,可包含,;!?-./", "Please input Chinese character, letter, digit or blank space which may include ,;!?-./")]
        Reg20641 = 20641,

        /// <summary>
        /// 请输入字符，但不能包含{}[]%'\"等
        /// </summary>
        [TranslatingKey("reg20646", "请输入字符,但不能包含{}[]%'\"等","Please input characters excluding {}[]%'\"")]
        Reg20646 = 20646,

        /// <summary>
        /// 请输入字符，但不能包含oOiI{}[]%'\"\"`~$^_|\\:等
        /// </summary>
        [TranslatingKey("reg20648", "请输入字符，但不能包含oOiI{}[]%'\"\"`~$^_|\\:等", "Please input characters excluding oOiI{}[]%'\"\"`~$^_|\\:")]
        Reg20648 = 20648,

        /// <summary>
        /// 请输入中文、字母或数字，可包含',.()和空格
        /// </summary>
        [TranslatingKey("reg20661", "请输入中文、字母或数字，可包含',.()和空格", "Please enter Chinese characters, letters or numerals, which may include ',.() and blank space")]
        Reg20661 = 20661,

        /// <summary>
        /// 请输入字符，但不能包含{}[]%'\"`~$^_|\\: 等
        /// </summary>
        [TranslatingKey("reg20662", "请输入字符，但不能包含{}[]%'\"`~$^_|\\: 等", "Please input characters excluding {}[]%'\"`~$^_|\\: ")]
        Reg20662 = 20662,

        /// <summary>
        /// 请输入字母、数字,可包含*/_-
        /// </summary>
        [TranslatingKey("reg20666", "请输入字母、数字,可包含*/_-", "Please input digit or letter which may include */_-")]
        Reg20666 = 20666,

        /// <summary>
        /// 请输入中文、字母或数字，可包含',.-/()和空格
        /// </summary>
        [TranslatingKey("reg20667", "请输入中文、字母或数字，可包含',.-/()和空格", "Please enter Chinese characters, letters or numerals, which may include ',.-/() and blank space")]
        Reg20667 = 20667,

        /// <summary>
        /// 请输入字符，但不能包含{}[]%'\"`~$^_|\\:等
        /// </summary>
        [TranslatingKey("reg20685", "请输入字符，但不能包含{}[]%'\"`~$^_|\\:等", "Please input characters excluding {}[]%'\"`~$^_|\\:")]
        Reg20685 = 20685,

        /// <summary>
        /// "请输入中文、字母或数字，可包含',.-/()和空格"
        /// </summary>
        [TranslatingKey("reg20686", "请输入中文、字母或数字，可包含',.-/()和空格", "Please enter Chinese characters, letters or numerals, which may include ',.-/() and blank space")]
        Reg20686 = 20686,

        /// <summary>
        /// 请输入字母、数字，以及-_的字符，不允许输入oiOI
        /// </summary>
        [TranslatingKey("reg20687", "请输入字母、数字，以及-_的字符，不允许输入oiOI", "Please input letter, figure and -_ character, but oiOI is not allowed")]
        Reg20687 = 20687,

        /// <summary>
        /// 请输入字符，但不能包含oOiI{}[]%'\"`~$^|\\:等
        /// </summary>
        [TranslatingKey("reg20688", "请输入字符，但不能包含oOiI{}[]%'\"`~$^|\\:等", "Please input characters excluding oOiI{}[]%'\"`~$^|\\:")]
        Reg20688 = 20688,

        /// <summary>
        /// 请输入数字
        /// </summary>
        [TranslatingKey("reg20690", "请输入数字","Please input numbers")]
        Reg20690 = 20690,

        /// <summary>
        /// 请输入字母或数字
        /// </summary>
        [TranslatingKey("reg20697", "请输入字母或数字","Please enter numerals or letters")]
        Reg20697 = 20697,

        /// <summary>
        /// 请输入字母、数字以及特殊字符',.-/()+{}:
        /// </summary>
        [TranslatingKey("reg20699", "请输入字母、数字以及特殊字符',.-/()+{}:", "Please enter letters, numerals, and special characters, '',.-/()+{}:")]
        Reg20699 = 20699,

        /// <summary>
        /// 请输入字母数字以及特殊字符-(){}:.,'?/
        /// </summary>
        [TranslatingKey("reg20702", "请输入字母数字以及特殊字符-(){}:.,'?/", "Please enter letters, numerals, and special characters -(){}:.,''?+/")]
        Reg20702 = 20702,

        /// <summary>
        /// 请输入大写字母数字以及特殊字符-(){}:.,'?+/
        /// </summary>
        [TranslatingKey("reg20705", "请输入大写字母数字以及特殊字符-(){}:.,'?+/", "Please enter letters, numerals, and special characters -(){}:.,''?+/")]
        Reg20705 = 20705,
        /// <summary>
        /// 请输入1-9999之间的数字
        /// </summary>
        [TranslatingKey("reg20714", "请输入1-9999之间的数字","Please input a figure between 1-9999")]
        Reg20714 = 20714,

        /// <summary>
        /// 正则表达式请输入字母数字但不能包含{}[]%'\"等特殊字符
        /// </summary>
        [TranslatingKey("reg20717", "请输入字符,但不能包含{}[]%'@#>\"~$^\\:等","Please input a figure between 1-9999")]
        Reg20717 = 20717,

        /// <summary>
        /// 正则表达式请输入中文、字母或数字
        /// </summary>
        [TranslatingKey("reg20718", "请输入中文、字母或数字", "Please enter Chinese characters, letters or numerals")]
        Reg20718 = 20718,

        /// <summary>
        /// 正则表达式请输入不超过13位整数的金额
        /// </summary>
        [TranslatingKey("reg20719", "请输入不超过13位整数的金额", "Please enter an amount of no more than 13 integral numbers")]
        Reg20719 = 20719,

        /// <summary>
        /// 正则表达式"请输入字符，但不允许汉字及非法字符`~@#$%^<>[]{}\\\\\\\\\\"\\\\\\\\:'"
        /// </summary>
        [TranslatingKey("reg20720", "请输入字符，但不允许汉字及非法字符`~@#$%^<>[]{}\"\\:'")]
        Reg20720 = 20720,

        /// <summary>
        /// 正则表达式"请输入字符，但不能包含{}[]%'\"`~$^_|\\:
        /// </summary>
        [TranslatingKey("reg20721", "请输入字符，但不能包含{}[]%'\"`~$^_|\\:", "Please input characters excluding {}[]%'\"`~$^_|\\:")]
        Reg20721 = 20721,

        /// <summary>
        /// 正则表达式请输入字母或数字，可包含-_(){}:.,'?+\\/
        /// </summary>
        [TranslatingKey("reg20766", "请输入字母或数字，可包含-_(){}:.,'?+\\/", "Please input characters excluding -_(){}:.,'?+\\/")]
        Reg20766 = 20766,

        /// <summary>
        /// 正则表达式请输入不超过16位的数字
        /// </summary>
        [TranslatingKey("reg29102", "请输入不超过16位的数字","Please enter a figure of no more than 5 integral numbers and 6 decimal")]
        Reg29102 = 29102,

        /// <summary>
        /// 正则表达式请输入不超过5位数字和6位小数的数字
        /// </summary>
        [TranslatingKey("reg29103", "请输入不超过5位数字和6位小数的数字","Please enter a figure of no more than 5 integral numbers and 6 decimal")]
        Reg29103 = 29103,

        /// <summary>
        /// 请输入中文、字母或数字，可包含',.()和空格
        /// </summary>
        [TranslatingKey("reg29104", "请输入中文、字母或数字，可包含',.()和空格", "")]
        Reg20585 = 20585,

        /// <summary>
        /// 请输入大写英文字母
        /// </summary>
        [TranslatingKey("reg29104", "请输入大写英文字母", "")]
        Reg29104 = 29104,

        #endregion
    }
}
