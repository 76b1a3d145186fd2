/*
 * Writes the public properties of model objects as delimited text lines, one line per object, with
 * an optional header line of property names. The List overload opens, fills and closes a whole
 * file in one call. For streaming, GetFileStreamWriter opens a writer with a chosen encoding and
 * line break, the single-object overload is called once per record, and the caller disposes the
 * writer. Both export overloads share the same column rules: names in exnames are skipped, numeric
 * and date types are converted through NsConvert, an Int32 property named 履歴ID is written as an
 * empty field, and other values may have tabs stripped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

using Ns.Common;

namespace Galvetix.TransCommon
{
    /// <summary>
    /// ファイル出力クラス
    /// </summary>
    public class FileUtil
    {
        /// <summary>
        /// Modelクラスからテキストファイルに出力
        /// </summary>
        /// <param name="path"></param>
        /// <param name="models"></param>
        /// <param name="header"></param>
        /// <param name="delimiter"></param>
        /// <param name="linebreaks"></param>
        /// <param name="encode"></param>
        /// <param name="tabremove"></param>
        /// <returns></returns>
        public static bool FileExportForModel(string path
                                            , List<object> models
                                            , bool header = true
                                            , string delimiter = ","
                                            , string linebreaks = "\r\n"
                                            , string encode = "shift-jis"
                                            , bool tabremove = false
                                            , string[] exnames = null)
        {
            // Declared outside the try so the finally block can dispose the writer only if it was
            // created.
            StreamWriter file = null;
            try
            {
                // Null or empty input returns false before any file is created or overwritten.
                if (models == null || models.Count == 0)
                {
                    return false;
                }
                // Columns come from the first model's type only, so every later model must be of
                // that type or derive from it, since GetValue throws for an object that lacks the
                // property's declaring type.
                PropertyInfo[] propInfos = models[0].GetType().GetProperties();

                // The provider supplies the code-page encodings looked up by name in the default
                // branch below.
                EncodingProvider provider = CodePagesEncodingProvider.Instance;

                Encoding enc = null;
                // Names are matched in lower case. Any other name, such as the default shift-jis,
                // is passed unchanged to the provider; an unknown name leaves enc null, and the
                // StreamWriter constructor then throws.
                switch (NsConvert.toString(encode).ToLower())
                {
                    case "utf8":
                    case "utf-8":
                        enc = Encoding.UTF8;
                        break;
                    case "utf32":
                    case "utf-32":
                        enc = Encoding.UTF32;
                        break;
                    case "unicode":
                        enc = Encoding.Unicode;
                        break;
                    case "ascii":
                        enc = Encoding.ASCII;
                        break;
                    default:
                        enc = provider.GetEncoding(encode);
                        break;
                }
                // append is false, so an existing file at path is overwritten.
                file = new StreamWriter(path, false, enc);
                // WriteLine uses this string, so every header and record ends with linebreaks
                // rather than the platform default.
                file.NewLine = linebreaks;

                bool exclude = false;
                // The header lists property names in the order GetProperties returns them, which
                // is also the column order of every record.
                if (header)
                {
                    string record = "";
                    foreach (PropertyInfo propInfo in propInfos)
                    {
                        // Exclusion compares exact, case-sensitive property names; a name in
                        // exnames removes that column from both the header and the records.
                        if (exnames is not null)
                        {
                            exclude = false;
                            for (int i = 0; i < exnames.Length; i++)
                            {
                                if (NsConvert.toString(propInfo.Name) == NsConvert.toString(exnames[i]))
                                {
                                    exclude = true;
                                    break;
                                }
                            }
                            if (exclude) continue;
                        }
                        // The delimiter goes in front of a value only when record already has
                        // text, e.g. values 1 and A give 1,A.
                        if (record != "")
                        {
                            record += delimiter;
                        }
                        record += NsConvert.toString(propInfo.Name);
                    }
                    file.WriteLine(record);
                }

                foreach (object model in models)
                {
                    string record = "";
                    foreach (PropertyInfo propInfo in propInfos)
                    {
                        if (exnames is not null)
                        {
                            exclude = false;
                            for (int i = 0; i < exnames.Length; i++)
                            {
                                if (NsConvert.toString(propInfo.Name) == NsConvert.toString(exnames[i]))
                                {
                                    exclude = true;
                                    break;
                                }
                            }
                            if (exclude) continue;
                        }
                        if (record != "")
                        {
                            record += delimiter;
                        }
                        // Dispatch is on the type's full name, so nullable types such as int? land
                        // in the default branch and are written through NsConvert.toString.
                        switch (NsConvert.toString(propInfo.PropertyType))
                        {
                            case "System.Int32":
                                // A 履歴ID column gets no value at all; the assignment leaves record
                                // unchanged.
                                if (NsConvert.toString(propInfo.Name) == "履歴ID")
                                {
                                    record = record ?? "";
                                }
                                else
                                {
                                    record += NsConvert.toInt(propInfo.GetValue(model)).ToString();
                                }
                                break;
                            case "System.Int64":
                                record += NsConvert.toLong(propInfo.GetValue(model)).ToString();
                                break;
                            case "System.Single":
                                record += NsConvert.toFloat(propInfo.GetValue(model)).ToString();
                                break;
                            case "System.Double":
                                record += NsConvert.toDouble(propInfo.GetValue(model)).ToString();
                                break;
                            case "System.Decimal":
                                record += NsConvert.toDecimal(propInfo.GetValue(model)).ToString();
                                break;
                            case "System.DateTime":
                                // Dates that NsCheck.IsDBDate rejects leave the field empty;
                                // accepted ones use DateTime's default ToString format for the
                                // current culture.
                                DateTime date1 = NsConvert.toDateTime(propInfo.GetValue(model), "D");
                                if (NsCheck.IsDBDate(date1))
                                {
                                    record += date1.ToString();
                                }
                                else
                                {
                                    record = record ?? "";
                                }
                                break;
                            default:
                                // Values are written without quoting or escaping, so a delimiter
                                // or line break inside a value goes into the file as is.
                                string data = NsConvert.toString(propInfo.GetValue(model));
                                if (tabremove)
                                {
                                    // With tabremove every tab character is dropped, e.g. a\tb
                                    // becomes ab.
                                    data = data.Replace("\t", "");
                                }
                                record += data;
                                break;
                        }
                    }
                    file.WriteLine(record);
                }
                // Returns true once all lines are written; the file itself is closed in finally.
                return true;
            }
            catch
            {
                // Exceptions propagate unchanged; the finally block still disposes the writer,
                // which flushes what was already written.
                throw;
            }
            finally
            {
                 if (file != null) file.Dispose();
            }

        }

        /// <summary>
        /// Modelクラスからテキストファイルに出力
        /// </summary>
        /// <param name="file"></param>
        /// <param name="model"></param>
        /// <param name="header"></param>
        /// <param name="delimiter"></param>
        /// <param name="tabremove"></param>
        /// <param name="exnames"></param>
        public static void FileExportForModel(StreamWriter file
                                            , object model
                                            , bool header = false
                                            , string delimiter = ","
                                            , bool tabremove = false
                                            , string[] exnames = null)
        {
            // Writes to a writer the caller owns and never disposes it. The header is off by
            // default, so a loop can request it only with the first record.
            try
            {
                // A null model writes nothing, not even the header.
                if (model == null)
                {
                    return;
                }
                // Columns come from this model's own type on each call, so the column set follows
                // whatever object is passed.
                PropertyInfo[] propInfos = model.GetType().GetProperties();

                bool exclude = false;
                if (header)
                {
                    string record = "";
                    foreach (PropertyInfo propInfo in propInfos)
                    {
                        if (exnames is not null)
                        {
                            exclude = false;
                            for (int i = 0; i < exnames.Length; i++)
                            {
                                if (NsConvert.toString(propInfo.Name) == NsConvert.toString(exnames[i]))
                                {
                                    exclude = true;
                                    break;
                                }
                            }
                            if (exclude) continue;
                        }
                        if (record != "")
                        {
                            record += delimiter;
                        }
                        record += NsConvert.toString(propInfo.Name);
                    }
                    // When header is true, the name line is written immediately before this
                    // model's record.
                    file.WriteLine(record);
                }

                {
                    // Same per-type rules as the list overload: 履歴ID left empty, rejected dates
                    // left empty, optional tab removal and no quoting.
                    string record = "";
                    foreach (PropertyInfo propInfo in propInfos)
                    {
                        if (exnames is not null)
                        {
                            exclude = false;
                            for (int i = 0; i < exnames.Length; i++)
                            {
                                if (NsConvert.toString(propInfo.Name) == NsConvert.toString(exnames[i]))
                                {
                                    exclude = true;
                                    break;
                                }
                            }
                            if (exclude) continue;
                        }
                        if (record != "")
                        {
                            record += delimiter;
                        }
                        switch (NsConvert.toString(propInfo.PropertyType))
                        {
                            case "System.Int32":
                                if (NsConvert.toString(propInfo.Name) == "履歴ID")
                                {
                                    record = record ?? "";
                                }
                                else
                                {
                                    record += NsConvert.toInt(propInfo.GetValue(model)).ToString();
                                }
                                break;
                            case "System.Int64":
                                record += NsConvert.toLong(propInfo.GetValue(model)).ToString();
                                break;
                            case "System.Single":
                                record += NsConvert.toFloat(propInfo.GetValue(model)).ToString();
                                break;
                            case "System.Double":
                                record += NsConvert.toDouble(propInfo.GetValue(model)).ToString();
                                break;
                            case "System.Decimal":
                                record += NsConvert.toDecimal(propInfo.GetValue(model)).ToString();
                                break;
                            case "System.DateTime":
                                DateTime date1 = NsConvert.toDateTime(propInfo.GetValue(model), "D");
                                if (NsCheck.IsDBDate(date1))
                                {
                                    record += date1.ToString();
                                }
                                else
                                {
                                    record = record ?? "";
                                }
                                break;
                            default:
                                string data = NsConvert.toString(propInfo.GetValue(model));
                                if (tabremove)
                                {
                                    data = data.Replace("\t", "");
                                }
                                record += data;
                                break;
                        }
                    }
                    file.WriteLine(record);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Opens a writer for the single-object export overload. It overwrites any existing file
        /// and ends each WriteLine with linebreaks, and the caller must dispose it to flush the
        /// text.
        /// </summary>
        public static StreamWriter GetFileStreamWriter(string path
                                                     , string linebreaks = "\r\n"
                                                     , string encode = "shift-jis")
        {
            StreamWriter file = null;
            try
            {
                Encoding enc = GetEncoding(encode);
                file = new StreamWriter(path, false, enc);
                file.NewLine = linebreaks;
                return file;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same name-to-encoding mapping the list export uses inline: utf8, utf-32, unicode and
        /// ascii by name, and anything else from the code-page provider, which returns null for a
        /// name it does not know.
        /// </summary>
        public static Encoding GetEncoding(string encode = "shift-jis")
        {
            EncodingProvider provider = CodePagesEncodingProvider.Instance;

            Encoding enc = null;
            switch (NsConvert.toString(encode).ToLower())
            {
                case "utf8":
                case "utf-8":
                    enc = Encoding.UTF8;
                    break;
                case "utf32":
                case "utf-32":
                    enc = Encoding.UTF32;
                    break;
                case "unicode":
                    enc = Encoding.Unicode;
                    break;
                case "ascii":
                    enc = Encoding.ASCII;
                    break;
                default:
                    enc = provider.GetEncoding(encode);
                    break;
            }
            return enc;
        }
    }
}
