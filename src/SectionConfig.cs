/*
 * The class turns a text definition into lists of bit-number and name pairs, grouped under names
 * given on "<...>" header lines. ParseText must run before either lookup method. Each lookup reads
 * one fixed group and joins, in file order, the bracketed names of the bits that are set. A group
 * missing from the parsed text makes the lookup throw KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 欄表記をパースするためのクラスです。
/// </summary>
public sealed class SectionConfig
{
    // 単位用のdictionary
    Dictionary<string, List<FlagEntry>> RecUnitInfo
        = new Dictionary<string, List<FlagEntry>>();

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public SectionConfig()
    {
         
    }

    /// <summary>
    /// 欄の解釈方法を記述した設定ファイルから欄の解釈方法を設定
    /// </summary>
    /// <param name="str">設定ファイルの内容を指定</param>
    /// <returns>処理結果</returns>
    public  bool ParseText(string str)
    {
        // 一行ずつ読んで解釈する
        string cur_appli = "";
        str = str.Replace (@"/*","");

        // Lines ending in "\r\n" keep their '\r' here; Trim removes it later.
        string[] lineStr = str.Split('\n');
        // FlagEntry is a struct, so each Add stores a copy, and reusing this variable does not
        // change entries that were already added.
        FlagEntry tmp_ru = new FlagEntry();
        // Clearing first means a later call replaces the earlier definitions instead of adding to
        // them.
        RecUnitInfo.Clear();
        for (int i = 0; i < lineStr.Count(); i++)
        {
            string line = lineStr[i];
            line = line.Trim();

            // 評価しない行(空欄の場合とコメント行の場合)
            if (line == "")
            {
                continue;
            }
            else if (line.StartsWith("//", StringComparison.Ordinal))
            {
                continue; 
            }
            else if ((line.Substring(0, 1) == "#"))
            {
                continue;
            }

            // コマンドの場合その音楽ドライバ用のdic生成
            if ((line.Length > 2) && (line.Substring(0, 1) == "<") && (line.Substring(line.Length - 1, 1) == ">"))
            {
                cur_appli = line.Replace("<", "").Replace(">", "");
                RecUnitInfo.Add(cur_appli, new List<FlagEntry>());
                continue;
            }
            else if (cur_appli == "")
            {
                continue; // 何かのコマンドが宣言される前に欄の解析対象外コマンドが有れば全部無視
            }

            // ここまできたらバイナリ列に対する解釈
            string[] param = line.Split(',');
            // "3,Rhythm" gives Bit 3 and Name "Rhythm". An unparsable number gives Bit 0, a line
            // with no comma throws IndexOutOfRangeException, and a space after the comma stays in
            // Name.
            int.TryParse(param[0], out tmp_ru.Bit);
            tmp_ru.Name = param[1];

            RecUnitInfo[cur_appli].Add(tmp_ru);
        }
        // The result is always true; errors surface only as exceptions.
        return true;
    }


    public string GetFlagNames(uint opna_rec_bits)
    {
        string FileTags = string.Empty;
        string appliTag = "YM2608";

        for (int i = 0; i < RecUnitInfo[appliTag].Count; ++i)
        {
            // The shift runs before the mask. With bits 0b1010, an entry whose Bit is 1 tests
            // (0b1010 >> 1) & 1 = 1, so its name is appended.
            if ( (opna_rec_bits >> RecUnitInfo[appliTag][i].Bit & 1) == 1)
            {
                FileTags += "[" + RecUnitInfo[appliTag][i].Name + "]" ;
            }
        }
        // The result is "" when no listed bit is set, for example "[A][B]" when two are set.
        return FileTags;
      
    }

    /// <summary>
    /// This works the same way as GetFlagNames but reads the "YM2610" group.
    /// </summary>
    public string GetSecondaryFlagNames(uint rec_bits)
    {
        string FileTags = string.Empty;
        string appliTag = "YM2610";

        for (int i = 0; i < RecUnitInfo[appliTag].Count; ++i)
        {
            if ((rec_bits >> RecUnitInfo[appliTag][i].Bit & 1) == 1)
            {
                FileTags += "[" + RecUnitInfo[appliTag][i].Name + "]";
            }
        }
        return FileTags;

    }

    public struct FlagEntry
    {
        public int Bit;
        public string Name;
    }
}
