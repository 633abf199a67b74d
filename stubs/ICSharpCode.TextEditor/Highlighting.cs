// Stand-in for ICSharpCode.TextEditor, which no registry here serves: highlighting definitions
// read from .xshd files, of which only the delimiters and the coloured keywords are used.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;

namespace ICSharpCode.TextEditor.Document
{
    /// <summary>Splits a line into words and colours the keywords; with none it colours nothing.</summary>
    public class DefaultHighlightingStrategy
    {
        readonly Dictionary<string, Color> keywords;
        readonly string delimiters;

        public DefaultHighlightingStrategy() : this("Default", " \t", new Dictionary<string, Color>())
        {
        }

        public DefaultHighlightingStrategy(string name, string delimiters, Dictionary<string, Color> keywords)
        {
            Name = name;
            this.delimiters = delimiters;
            this.keywords = keywords;
        }

        public string Name { get; }

        /// <summary>Spaces, tabs and delimiters are words of one character.</summary>
        public List<TextWord> Split(string line)
        {
            var words = new List<TextWord>();
            int start = 0;
            for (int i = 0; i <= line.Length; i++)
            {
                bool single = i < line.Length && (line[i] == ' ' || line[i] == '\t' || delimiters.IndexOf(line[i]) != -1);
                if ((single || i == line.Length) && i > start)
                {
                    words.Add(NewWord(line.Substring(start, i - start), start));
                }
                if (single)
                {
                    words.Add(NewWord(line[i].ToString(), i));
                    start = i + 1;
                }
            }
            return words;
        }

        TextWord NewWord(string word, int offset)
        {
            Color color;
            return new TextWord(word, offset, keywords.TryGetValue(word, out color) ? color : Color.Black);
        }
    }

    public class HighlightingManager
    {
        public static HighlightingManager Manager { get; } = new HighlightingManager();

        internal Dictionary<string, DefaultHighlightingStrategy> Definitions { get; } = new Dictionary<string, DefaultHighlightingStrategy>();

        public void AddSyntaxModeFileProvider(FileSyntaxModeProvider provider)
        {
            foreach (var definition in provider.Read())
            {
                Definitions[definition.Name] = definition;
            }
        }
    }

    /// <summary>The .xshd files of a folder.</summary>
    public class FileSyntaxModeProvider
    {
        readonly string folder;

        public FileSyntaxModeProvider(string folder)
        {
            this.folder = folder;
        }

        internal IEnumerable<DefaultHighlightingStrategy> Read()
        {
            // Every .xshd file in the folder is read at once, whereas the library's provider first
            // looks for a SyntaxModes.xml index in the folder and scans for .xshd files only
            // without one.
            foreach (string file in Directory.GetFiles(folder, "*.xshd"))
            {
                var xml = new XmlDocument();
                xml.Load(file);
                var ruleSet = (XmlElement)xml.SelectSingleNode("/SyntaxDefinition/RuleSets/RuleSet");
                var keywords = new Dictionary<string, Color>(ruleSet.GetAttribute("ignorecase") == "true" ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
                foreach (XmlElement group in ruleSet.SelectNodes("KeyWords"))
                {
                    foreach (XmlElement key in group.SelectNodes("Key"))
                    {
                        // Only the colour of a KeyWords group is read, and its bold and italic
                        // attributes are dropped, whereas the library applies them as well.
                        keywords[key.GetAttribute("word")] = Color.FromName(group.GetAttribute("color"));
                    }
                }
                yield return new DefaultHighlightingStrategy(xml.DocumentElement.GetAttribute("name"), ruleSet.SelectSingleNode("Delimiters")?.InnerText ?? "", keywords);
            }
        }
    }

    public static class HighlightingStrategyFactory
    {
        public static DefaultHighlightingStrategy CreateHighlightingStrategy(string name)
        {
            DefaultHighlightingStrategy strategy;
            return HighlightingManager.Manager.Definitions.TryGetValue(name, out strategy) ? strategy : new DefaultHighlightingStrategy();
        }
    }
}
