/*
 * Defines the contract that every card reader implements, a table of reader kinds, a factory that
 * builds a reader from a type name, and the classes that carry card data in and out.
 * CreateMyCardDll stores the given CardData in a static field and then creates the class named
 * ICCard.CardKind.<type> from this assembly by reflection. Readers read that static field while
 * they work and report every outcome through ReturnData. Because the field is static, each call to
 * the factory replaces the card data that all existing readers see.
 */
using System;
using System.Collections.Generic;

namespace ICCard
{
    public class CardList
        : System.Collections.Hashtable
    {
        public CardList()
        {
            // The key "MH" is the name of the class ICCard.CardKind.MH, so keys in this table can
            // be passed as the type argument of CreateMyCardDll.
            this.Add("MH", "明华");
        }
        public System.Collections.DictionaryEntry[] ToDic()
        {
            // The array is sized to Count before CopyTo fills it. Entries come out in Hashtable
            // enumeration order, which is not the order in which they were added.
            System.Collections.DictionaryEntry[] dic = new System.Collections.DictionaryEntry[this.Count];
            this.CopyTo(dic, 0);
            return dic;
        }
    }
    public abstract class CardBaseClass
    {
        /// <summary>
        /// Shared by every reader instance. CreateMyCardDll sets it, and MH.WriteCard takes the
        /// card ID to write from it.
        /// </summary>
        public static CardData _CardData;

        /// <summary>
        /// 读卡
        /// </summary>
        /// <returns></returns>
        public abstract ReturnData ReadCard();

        /// <summary>
        /// 写卡
        /// </summary>
        /// <returns></returns>
        public abstract ReturnData WriteCard();

        /// <summary>
        /// 初始化配置
        /// </summary>
        /// <returns></returns>
        public abstract bool InitCard();

        /// <summary>
        /// 撤销对设备的控制。
        /// </summary>
        /// <returns>成功返回True，否则返回False。</returns>
        public abstract bool CancelCard();

        /// <summary>
        /// 结束设备。
        /// </summary>
        /// <returns>成功返回True，否则返回False。</returns>
        public abstract bool ExitCard();

        /// <summary>
        /// 打开配置窗口。
        /// </summary>
        public abstract void ShowConfig();

        /// <summary>
        /// 创建读写卡实例
        /// </summary>
        /// <param name="type">读写卡类型</param>
        /// <param name="CardData">卡信息</param>
        /// <returns></returns>
        public static CardBaseClass CreateMyCardDll(string type, CardData CardData)
        {
            // This assignment runs before reflection, so the shared data is already replaced even
            // when creating the reader fails.
            _CardData = CardData;
            try
            {
                System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                // For an unknown type name GetType returns null, and CreateInstance then throws
                // ArgumentNullException, which the catch below rewraps. Passing null as the
                // arguments selects the parameterless constructor.
                Type t = asm.GetType("ICCard.CardKind." + type);
                object o = Activator.CreateInstance(t, null);
                if (o != null)
                    return (CardBaseClass)o;
            }
            catch (Exception ex)
            {
                // The caller gets a plain Exception whose message is the outer message followed
                // directly by the inner message (for example, one thrown inside the reader's
                // constructor), with no separator between them.
                throw new Exception(ex.Message + (ex.InnerException != null ? ex.InnerException.Message : ""));

            }
            // Reached only when CreateInstance returns null without throwing.
            return null;
        }


    }
    /// <summary>
    /// 卡信息类
    /// </summary>
    public class CardData
    {
        /// <summary>
        /// 卡号
        /// </summary>
        string _CardID;
        public string CardID
        {
            get { return _CardID; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string Pwd = "ffffffffffff";

        /// <summary>
        /// The card ID is fixed here. CardID exposes it only for reading.
        /// </summary>
        public CardData(string strCardID)
        {
            _CardID = strCardID;
        }
    }
    /// <summary>
    /// 操作卡返回值类
    /// </summary>
    public class ReturnData
    {
        /// <summary>
        /// 是否操作成功
        /// </summary>
        public bool Sucess;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrMsg;
        public ReturnData()
        {
        }
        /// <summary>
        /// ErrMsg also carries the result text on success. For example, MH.ReadCard puts the data
        /// it read here.
        /// </summary>
        public ReturnData(bool scuess, string errmsg)
        {
            Sucess = scuess;
            ErrMsg = errmsg;
        }
    }
}
