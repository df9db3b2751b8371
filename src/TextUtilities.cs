using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Вспомогательные методы для работы с текстом
/// </summary>
internal sealed partial class TextUtilities
{
    /// <summary>
    /// Метод, определяющий, является ли текст подходящим для заданных настроек поиска
    /// </summary>
    public static bool MatchesTokens(string text, SearchOptions ss)
    {
        #region Возможное приведение к единому регистру

        // Регистр текста
        if (!ss.Case_Sensitive)
            text = text.ToLower();

        #endregion

        #region Разбивка на слова/части слов

        // Все слова и части слов, которые надо проверить
        string[] check_words = text.Split(ss.Splitting_Chars, StringSplitOptions.RemoveEmptyEntries);

        #endregion

        #region Подготовка к проверке всех совпадений сразу

        // Массив, в котором будут совпадающие индексы слов/частей слов
        int[] correspond_indexes = new int[ss.Words.Length];
        // Заполнение массива
        for (int i = 0; i < correspond_indexes.Length; i++)
            correspond_indexes[i] = -1;

        #endregion

        #region Поиск всех слов/частей слов и занесение их индексов в массив
        // Если было выбрано точное совпадение
        if (ss.Exact_Match)
        {
            // Search words are compared as given, so for a case-insensitive search they must
            // already be lowercase. Only the first matching index is kept.
            for (int i = 0; i < correspond_indexes.Length; i++)
                for (int j = 0; j < check_words.Length; j++)
                    if (check_words[j] == ss.Words[i])
                    {
                        correspond_indexes[i] = j;
                        break;
                    }
        }
        // Иначе только проверка на вхождение
        else
        {
            // Substring test: the first word containing the term wins, even if a later one would
            // satisfy the order checks.
            for (int i = 0; i < correspond_indexes.Length; i++)
                for (int j = 0; j < check_words.Length; j++)
                    if (check_words[j].Contains(ss.Words[i]))
                    {
                        correspond_indexes[i] = j;
                        break;
                    }
        }

        #endregion

        #region Проверка, все ли слова/части слов были найдены
        // With no search words nothing is checked and any text matches. Strict order allows equal
        // indexes, so two terms may fall in one word. Full order also needs each index to be at
        // most one past the previous.
        for (int i = 0; i < correspond_indexes.Length; i++)
            if (correspond_indexes[i] == -1)
                return false;
        #endregion

        #region Проверка, правильно ли расположены слова/части слов
        // Проверка на строгую последовательность
        if (ss.Strict_Sequence)
            for (int i = 1; i < correspond_indexes.Length; i++)
                if (correspond_indexes[i] < correspond_indexes[i - 1])
                    return false;

        // Проверка на полную последовательность
        if (ss.Full_Sequence)
            for (int i = 1; i < correspond_indexes.Length; i++)
                if (correspond_indexes[i] < correspond_indexes[i - 1] ||
                correspond_indexes[i] - correspond_indexes[i - 1] > 1)
                    return false;
        #endregion

        return true;
    }

    /// <summary>
    /// Укорачивание текста, если он не помещается в заданную ширину
    /// </summary>
    public static string TruncateWithEllipsis(string text, Font font, int maxWidth, PaintEventArgs e)
    {
        // Drops two characters at a time until the text fits, then two more to make room for the
        // suffix. If the text runs out, only the suffix is returned.
        SizeF size = e.Graphics.MeasureString(text, font);
        if (size.Width > maxWidth)
        {
            while (text.Length > 0 && e.Graphics.MeasureString(text, font).Width > maxWidth)
                text = text.Substring(0, Math.Max(0, text.Length - 2));

            return text.Substring(0, Math.Max(0, text.Length - 2)) + StringTable.Get(-215311711);
        }

        return text;
    }

    /// <summary>
    /// Проверка, является ли строка допустимым путём
    /// </summary>
    public static bool IsValidPath(string path)
    {
        // Whitespace-only input is rejected, and a null input throws.
        if (path.Trim() == string.Empty)
            return false;

        foreach (char c in path)
            foreach (char invalid in Path.GetInvalidPathChars())
                if (c == invalid)
                    return false;

        return true;
    }

    /// <summary>
    /// Проверка, является ли строка допустимым именем файла
    /// </summary>
    public static bool IsValidFileName(string name)
    {
        // Whitespace-only input is rejected, and a null input throws.
        if (name.Trim() == string.Empty)
            return false;

        foreach (char c in name)
            foreach (char invalid in Path.GetInvalidFileNameChars())
                if (c == invalid)
                    return false;

        return true;
    }

    /// <summary>
    /// Число не менее чем из двух цифр
    /// </summary>
    public static string FormatTwoDigits(int value)
    {
        // Negative values also get the prefix, so -5 becomes "0-5".
        if (value < 10)
            return "0" + value;
        return value.ToString();
    }

    /// <summary>
    /// Число не менее чем из трёх цифр
    /// </summary>
    public static string FormatThreeDigits(int value)
    {
        // Values 10–99 get one "0", so 42 becomes "042".
        if (value < 10)
            return StringTable.Get(-215311689) + value;
        if (value < 100)
            return "0" + value;
        return value.ToString();
    }
}
