// Stand-in for WMI's System.Management (Windows only; Mono's is empty), answering from the machine file named by SSU_MACHINE.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Runs the WQL the callers send: SELECT * FROM Class [WHERE cond AND cond ...] (operators =, !=, LIKE)
    /// including the __Namespace pseudo-class, and ASSOCIATORS OF {Class.Key='value'} WHERE AssocClass = X.
    /// </summary>
    internal static class Wql
    {
        private enum Operator
        {
            Equal,
            NotEqual,
            Like,
        }

        private sealed class Condition
        {
            public Condition(string property, Operator op, string literal)
            {
                Property = property;
                Op = op;
                Literal = literal;
            }

            public string Property { get; }

            public Operator Op { get; }

            public string Literal { get; }
        }

        /// <summary>An object path Class.Key='value'.</summary>
        private sealed class ObjectRef
        {
            public ObjectRef(string className, string key, string value)
            {
                ClassName = className;
                Key = key;
                Value = value;
            }

            public string ClassName { get; }

            public string Key { get; }

            public string Value { get; }

            /// <summary>True when the instance is of this class and its key property's text equals the value (case-insensitive).</summary>
            public bool Matches(WmiInstance instance)
            {
                return string.Equals(instance.ClassName, ClassName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(instance.Text(Key), Value, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Only the AssocClass qualifier is accepted here. WMI also takes ResultClass, Role,
        /// ResultRole, ClassDefsOnly and others in ASSOCIATORS OF, and allows a query with no WHERE
        /// clause; all of these fail this pattern in the stub and make Run throw InvalidQuery.
        /// </summary>
        private static readonly Regex AssociatorsPattern = new Regex(
            @"^\s*ASSOCIATORS\s+OF\s*\{(?<path>.*)\}\s*WHERE\s+AssocClass\s*=\s*(?<assoc>[A-Za-z_][A-Za-z0-9_]*)\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        private static readonly Regex PathHeadPattern = new Regex(
            @"^\s*(?:[^:'=]*:)?(?<class>[A-Za-z_][A-Za-z0-9_]*)\.(?<key>[A-Za-z_][A-Za-z0-9_]*)\s*=\s*'",
            RegexOptions.CultureInvariant);

        /// <summary>Runs a query in a scope and returns fresh objects; throws ManagementException as WMI would.</summary>
        public static List<ManagementObject> Run(string? scope, string? query)
        {
            Machine machine = Machine.Current;
            WmiNamespace wmiNamespace = machine.RequireNamespace(scope);
            string text = query ?? string.Empty;

            if (TryParseSelect(text, out string className, out List<Condition> conditions))
            {
                IEnumerable<WmiInstance> candidates;
                if (string.Equals(className, "__Namespace", StringComparison.OrdinalIgnoreCase))
                {
                    candidates = machine.ChildNamespaces(wmiNamespace).Select(NamespaceInstance).ToList();
                }
                else
                {
                    WmiClass wmiClass = wmiNamespace.FindClass(className) ?? throw new ManagementException(WmiErrors.InvalidClass);
                    candidates = wmiClass.Instances;
                }
                return candidates
                    .Where(instance => conditions.All(condition => Holds(instance, condition)))
                    .Select(instance => ToObject(wmiNamespace, instance))
                    .ToList();
            }

            Match associators = AssociatorsPattern.Match(text);
            ObjectRef? source = associators.Success ? ParseRef(associators.Groups["path"].Value, true) : null;
            if (source == null)
            {
                throw new ManagementException(WmiErrors.InvalidQuery);
            }
            return Associators(wmiNamespace, source, associators.Groups["assoc"].Value)
                .Select(instance => ToObject(wmiNamespace, instance))
                .ToList();
        }

        /// <summary>A copy of an instance as a caller sees it.</summary>
        public static ManagementObject ToObject(WmiNamespace wmiNamespace, WmiInstance instance)
        {
            return new ManagementObject(wmiNamespace.FullName, instance.ClassName, WmiProperty.Copy(instance.Properties));
        }

        private static WmiInstance NamespaceInstance(string name)
        {
            Dictionary<string, WmiProperty> bag = WmiProperty.NewBag();
            bag.Add("Name", new WmiProperty("Name", "string", name));
            return new WmiInstance("__NAMESPACE", bag);
        }

        /// <summary>
        /// The objects associated with the source through instances of the association class: for each such instance
        /// with a ref pointing at the source, the objects its other refs point at (each object once).
        /// </summary>
        private static IEnumerable<WmiInstance> Associators(WmiNamespace wmiNamespace, ObjectRef source, string assocClassName)
        {
            List<WmiInstance> sources = wmiNamespace.FindClass(source.ClassName)?.Instances.Where(source.Matches).ToList() ?? new List<WmiInstance>();
            WmiClass? assocClass = wmiNamespace.FindClass(assocClassName);
            var results = new List<WmiInstance>();
            if (sources.Count == 0 || assocClass == null)
            {
                return results;
            }

            foreach (WmiInstance association in assocClass.Instances)
            {
                List<ObjectRef> refs = association.Properties.Values
                    .Where(property => property.CimType == "ref" && property.Value is string)
                    .Select(property => ParseRef((string)property.Value!, false))
                    .Where(parsed => parsed != null)
                    .Select(parsed => parsed!)
                    .ToList();
                int sourceRef = refs.FindIndex(candidate => sources.Any(candidate.Matches));
                if (sourceRef < 0)
                {
                    continue;
                }
                for (int i = 0; i < refs.Count; i++)
                {
                    WmiClass? targetClass = i == sourceRef ? null : wmiNamespace.FindClass(refs[i].ClassName);
                    if (targetClass == null)
                    {
                        continue;
                    }
                    foreach (WmiInstance target in targetClass.Instances.Where(refs[i].Matches))
                    {
                        if (!results.Contains(target))
                        {
                            results.Add(target);
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Parses Class.Key='value': the value runs from the first =' to the last '. In a query \' stands for ',
        /// \\ for \ and \" for "; other backslashes stay as written. Null when the text is not such a path.
        /// </summary>
        private static ObjectRef? ParseRef(string text, bool unescapeQuotes)
        {
            Match head = PathHeadPattern.Match(text);
            int last = text.LastIndexOf('\'');
            if (!head.Success || last < head.Length || text.Substring(last + 1).Trim().Length != 0)
            {
                return null;
            }
            string value = text.Substring(head.Length, last - head.Length);
            if (unescapeQuotes)
            {
                value = Regex.Replace(value, @"\\([\\'""])", "$1");
            }
            return new ObjectRef(head.Groups["class"].Value, head.Groups["key"].Value, value);
        }

        private static bool Holds(WmiInstance instance, Condition condition)
        {
            string? value = instance.Text(condition.Property);
            if (value == null)
            {
                return false;
            }
            switch (condition.Op)
            {
                case Operator.Equal:
                    return AreEqual(value, condition.Literal);
                case Operator.NotEqual:
                    return !AreEqual(value, condition.Literal);
                default:
                    return LikePattern(condition.Literal).IsMatch(value);
            }
        }

        /// <summary>Numerically when both sides are numbers, otherwise as text ignoring case.</summary>
        private static bool AreEqual(string left, string right)
        {
            if (decimal.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal leftNumber)
                && decimal.TryParse(right, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal rightNumber))
            {
                return leftNumber == rightNumber;
            }
            return string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>LIKE: % is any run of characters, _ is one character, everything else literal, case-insensitive.</summary>
        private static Regex LikePattern(string pattern)
        {
            // WQL LIKE also treats [ ] as a character set and [^ ] as its negation; here brackets
            // and ^ are escaped and match only themselves.
            var builder = new StringBuilder("^");
            foreach (char c in pattern)
            {
                builder.Append(c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()));
            }
            builder.Append('$');
            return new Regex(builder.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }

        private static bool TryParseSelect(string text, out string className, out List<Condition> conditions)
        {
            className = string.Empty;
            conditions = new List<Condition>();
            var reader = new Reader(text);
            // Only SELECT * is recognised. WMI also accepts a list of property names after SELECT,
            // which here fails the parse and makes Run throw InvalidQuery.
            if (!reader.Keyword("SELECT") || !reader.Symbol("*") || !reader.Keyword("FROM"))
            {
                return false;
            }
            string? name = reader.Identifier();
            if (name == null)
            {
                return false;
            }
            className = name;
            if (reader.AtEnd)
            {
                return true;
            }
            if (!reader.Keyword("WHERE"))
            {
                return false;
            }
            // Conditions can be joined only by AND, with the operators =, != and LIKE. WQL's OR,
            // NOT, parentheses, <, >, <=, >=, <> and IS NULL are not parsed, so such queries end
            // in InvalidQuery instead of results.
            do
            {
                string? property = reader.Identifier();
                Operator op;
                if (property == null)
                {
                    return false;
                }
                if (reader.Symbol("!="))
                {
                    op = Operator.NotEqual;
                }
                else if (reader.Symbol("="))
                {
                    op = Operator.Equal;
                }
                else if (reader.Keyword("LIKE"))
                {
                    op = Operator.Like;
                }
                else
                {
                    return false;
                }
                string? literal = reader.Literal();
                if (literal == null)
                {
                    return false;
                }
                conditions.Add(new Condition(property, op, literal));
            }
            while (!reader.AtEnd && reader.Keyword("AND"));
            return reader.AtEnd;
        }

        /// <summary>A cursor over WQL text; every read skips leading white space and moves only on success.</summary>
        private sealed class Reader
        {
            private static readonly Regex NumberPattern = new Regex(@"\G\d+", RegexOptions.CultureInvariant);

            private readonly string text;
            private int position;

            public Reader(string text)
            {
                this.text = text;
            }

            public bool AtEnd
            {
                get
                {
                    SkipSpace();
                    return position >= text.Length;
                }
            }

            public bool Symbol(string symbol)
            {
                SkipSpace();
                if (string.CompareOrdinal(text, position, symbol, 0, symbol.Length) != 0)
                {
                    return false;
                }
                position += symbol.Length;
                return true;
            }

            /// <summary>A whole word, any case (LIKE does not match the start of LIKENESS).</summary>
            public bool Keyword(string word)
            {
                SkipSpace();
                int end = position + word.Length;
                if (end > text.Length
                    || string.Compare(text, position, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0
                    || (end < text.Length && IsNameChar(text[end])))
                {
                    return false;
                }
                position = end;
                return true;
            }

            public string? Identifier()
            {
                SkipSpace();
                int end = position;
                while (end < text.Length && IsNameChar(text[end]) && (end > position || !char.IsDigit(text[end])))
                {
                    end++;
                }
                if (end == position)
                {
                    return null;
                }
                string name = text.Substring(position, end - position);
                position = end;
                return name;
            }

            /// <summary>A quoted string ('…', with \\ \' \" escapes) or a bare whole number.</summary>
            public string? Literal()
            {
                SkipSpace();
                // Only single-quoted strings and unsigned whole numbers are read. WQL also accepts
                // double-quoted strings, negative numbers, TRUE, FALSE and NULL, which give null
                // here and fail the query.
                if (position < text.Length && text[position] == '\'')
                {
                    return Quoted();
                }
                Match number = NumberPattern.Match(text, position);
                if (number.Success && (number.Index + number.Length >= text.Length || !IsNameChar(text[number.Index + number.Length])))
                {
                    position += number.Length;
                    return number.Value;
                }
                return null;
            }

            private string? Quoted()
            {
                var value = new StringBuilder();
                for (int i = position + 1; i < text.Length; i++)
                {
                    char c = text[i];
                    if (c == '\'')
                    {
                        position = i + 1;
                        return value.ToString();
                    }
                    if (c == '\\' && i + 1 < text.Length)
                    {
                        char next = text[++i];
                        if (next != '\\' && next != '\'' && next != '"')
                        {
                            value.Append('\\');
                        }
                        value.Append(next);
                        continue;
                    }
                    value.Append(c);
                }
                return null;
            }

            private void SkipSpace()
            {
                while (position < text.Length && char.IsWhiteSpace(text[position]))
                {
                    position++;
                }
            }

            private static bool IsNameChar(char c)
            {
                return c == '_' || (c < 128 && char.IsLetterOrDigit(c));
            }
        }
    }
}
