/*
 * Loads and saves a practice as an XML DataSet with its schema, encrypting through the DES class
 * when the file name ends in ".pra" and writing plain XML otherwise. It also renumbers questions
 * through a QuestionNumber column and updates member details. OpenPractice and SavePractice must
 * use the same IV and key strings and the same UTF-16 file encoding for a saved file to reopen.
 * SortQuestion and UpdateQuestionNumber never move rows; they only reassign QuestionNumber values,
 * passing through temporary 0 or -1 values so two rows don't share a number mid-change.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using Practice.Model;
using OBDABEX.EnumerationType;

namespace Practice.DAL
{
    /// <summary>
    /// 数据存取类
    /// </summary>
    public class DataHandle : IDAL.IDataHandle
    {
        public PracticeDataSet OpenPractice(string filename)
        {
            // The whole file is read as UTF-16 text, matching the encoding SavePractice writes
            // with.
            string cryptograph = File.ReadAllText(filename, System.Text.Encoding.Unicode);
            string plaintext = "";
            // This EndsWith check is case-sensitive, so a ".PRA" file is treated as plain XML.
            if (filename.EndsWith(".pra"))
            {
                string iv = "IV_PLACEHOLDER_17";
                string key = "FILEKEY8";
                DES des = new DES();
                des.IV = iv;
                des.Key = key;
                plaintext = des.Decrypt(cryptograph);
            }
            else
                plaintext = cryptograph;
            StringReader reader = new StringReader(plaintext);
            DataSet practice = new DataSet();
            // ReadSchema rebuilds the tables, keys and constraints from the schema SavePractice
            // embeds, before the data is wrapped in a PracticeDataSet.
            practice.ReadXml(reader, XmlReadMode.ReadSchema);
            PracticeDataSet practiceData = new PracticeDataSet(practice);
            reader.Close();
            return practiceData;
        }

        /// <summary>
        /// 保存练习
        /// </summary>
        /// <param name="practice">要保存的练习</param>
        /// <param name="filename">文件路径</param>
        /// <returns>存取是否成功</returns>
        public bool SavePractice(PracticeDataSet practice, string filename)
        {
            StringWriter writer = new StringWriter();
            try
            {
                string iv = "IV_PLACEHOLDER_17";
                string key = "FILEKEY8";
                ///将数据集以XML的格式传入Writer中，此次为保留Schema信息，若有必要可以只选
                ///择WriteXml()函数，只要XML信息
                practice.PracticeData.WriteXml(writer, XmlWriteMode.WriteSchema);
                StringBuilder sBuilder = writer.GetStringBuilder();
                string plaintext = sBuilder.ToString();
                string cryptograph = "";
                if (filename.EndsWith(".pra"))
                {
                    DES des = new DES();
                    des.IV = iv;
                    des.Key = key;
                    cryptograph = des.Encrypt(plaintext);
                }
                else
                    cryptograph = plaintext;
                // Encrypted output is Base64 text and is stored as UTF-16 like plain XML. Any
                // failure in these steps is rethrown as a plain Exception carrying only the
                // message, so the method never returns false.
                File.WriteAllText(filename, cryptograph, System.Text.Encoding.Unicode);
                writer.Close();
                return true;
            }
            catch (Exception e)
            { throw new Exception(e.Message); }
        }

        /// <summary>
        /// 对数据的题号进行排序
        /// </summary>
        /// <param name="question">要排序的数据</param>
        public void SortQuestion(DataTable question, OrderDirection type)
        {
            DataRow[] rows = question.Select();
            // Selection sort over the rows in Select() order. Each pass finds the largest number
            // (Asc) or the smallest (Desc) among rows[0..index] and swaps it into position index.
            // For example, numbers [3,1,2] sorted Asc become [2,1,3], then [1,2,3], so the
            // numbering follows row order.
            for (int index = rows.Length - 1; index >= 1; index--)
            {
                int current = index;
                for (int compare = index - 1; compare >= 0; compare--)
                    if (type == OrderDirection.Desc)
                    {
                        if (Convert.ToInt32(rows[current]["QuestionNumber"]) >
                            Convert.ToInt32(rows[compare]["QuestionNumber"]))
                            current = compare;
                    }
                    else
                    {
                        if (Convert.ToInt32(rows[current]["QuestionNumber"]) <
                            Convert.ToInt32(rows[compare]["QuestionNumber"]))
                            current = compare;
                    }
                if (current != index)
                {
                    object temp = rows[index]["QuestionNumber"];
                    object comp = rows[current]["QuestionNumber"];
                    // Setting rows[index] to 0 first keeps the two rows from holding the same
                    // number during the swap.
                    rows[index]["QuestionNumber"] = 0;
                    rows[current]["QuestionNumber"] = temp;
                    rows[index]["QuestionNumber"] = comp;
                }
            }
            return;
        }

        /// <summary>
        /// 修改题号
        /// </summary>
        /// <param name="question">数据表</param>
        /// <param name="original">原题号</param>
        /// <param name="destination">目的题号</param>
        public void UpdateQuestionNumber(DataTable question, int original, int destination)
        {
            if (original == destination)
                return;
            string condition = "";
            string sort = "";
            // The range is sorted starting from the destination end. Each row takes its
            // neighbour's number, one step toward original, and the last row, the one at original,
            // gets destination. For example, moving 5 to 2 turns 2,3,4,5 into 3,4,5,2.
            if (original < destination)
            {
                condition = "QuestionNumber >= " + original.ToString() + " and QuestionNumber <= " + destination.ToString();
                sort = "QuestionNumber Desc";
            }
            else
            {
                condition = "QuestionNumber <= " + original.ToString() + " and QuestionNumber >= " + destination.ToString();
                sort = "QuestionNumber Asc";
            }
            DataRow[] update = question.Select(condition, sort);
            // With fewer than two rows in the range there is nothing to shift.
            if (update.Length <= 1)
                return;
            int index = 0;
            object temp = 0;
            for (; index < update.Length - 1; index++)
            {
                temp = update[index + 1]["QuestionNumber"];
                // The temporary values 0 and -1 alternate, so the row being emptied never shares a
                // number with the row emptied on the previous step.
                update[index + 1]["QuestionNumber"] = 0;
                update[index]["QuestionNumber"] = temp;
                update[index + 1]["QuestionNumber"] = -1;
            }
            update[index]["QuestionNumber"] = destination;
        }

        /// <summary>
        /// 修改题库信息
        /// </summary>
        /// <param name="ID">要修改的题目ID</param>
        /// <param name="name">题目名称</param>
        /// <param name="description">题目描述</param>
        /// <param name="memo">听力材料</param>
        public void UpdatePracticeInformation(PracticeDataSet practice, int ID, string name, string description, string memo)
        {
            // Find needs a primary key on MemberInformation. If no row has this ID, Find returns
            // null and the next line throws NullReferenceException.
            DataRow memberInformation = practice.PracticeData.Tables["MemberInformation"].Rows.Find(ID);
            memberInformation["MemberName"] = name;
            memberInformation["MemberDescription"] = description;
            memberInformation["MemberMemo"] = memo;
            memberInformation["UpdateDate"] = DateTime.Now;
        }
    }
}
