// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing on to SQLite.
// Reads a statement in the SQL Server Compact dialect and writes the SQLite statement that does the
// same: TOP(n) becomes LIMIT n, INT IDENTITY(1,1) PRIMARY KEY becomes INTEGER PRIMARY KEY
// AUTOINCREMENT, text columns of a case-insensitive database compare with COLLATE NOCASE, and the
// ALTER TABLE forms SQLite lacks (ALTER COLUMN, DROP COLUMN, DROP/ADD CONSTRAINT) become a plan that
// SqlCeSchema carries out by rebuilding the table.
using System.Collections.Generic;
using System.Text;

namespace System.Data.SqlServerCe
{
	internal enum TokenKind { Space, Word, Quoted, String, Number, Parameter, Symbol }

	internal sealed class Token
	{
		public readonly TokenKind Kind;
		public readonly string Text;

		public Token(TokenKind kind, string text) {
			Kind = kind;
			Text = text;
		}

		public bool Is(string word) {
			return Kind == TokenKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
		}

		public bool IsSymbol(string symbol) {
			return Kind == TokenKind.Symbol && Text == symbol;
		}

		/// <summary>The identifier this token names, without its brackets or quotes.</summary>
		public string Name {
			get {
				if (Kind != TokenKind.Quoted)
					return Text;
				string inner = Text.Substring(1, Text.Length - 2);
				return Text[0] == '[' ? inner.Replace("]]", "]") : inner.Replace(new string(Text[0], 2), Text[0].ToString());
			}
		}

		public static Token Word(string text) { return new Token(TokenKind.Word, text); }
		public static Token Symbol(string text) { return new Token(TokenKind.Symbol, text); }
		public static Token Identifier(string name) { return new Token(TokenKind.Quoted, SqlDialect.Quote(name)); }
	}

	/// <summary>A column of a CREATE TABLE statement: its name, its type and what follows the type.</summary>
	internal sealed class ColumnDef
	{
		public string Name;
		public List<Token> Type = new List<Token>();
		public List<Token> Rest = new List<Token>();

		public string TypeBaseName { get { return Type.Count == 0 ? string.Empty : SqlCeTypes.BaseName(Type[0].Text); } }

		public int IndexOf(string word, string next = null) {
			for (int i = 0; i < Rest.Count; i++)
				if (Rest[i].Is(word) && (next == null || (i + 1 < Rest.Count && Rest[i + 1].Is(next))))
					return i;
			return -1;
		}

		public string Render() {
			return SqlDialect.Quote(Name) + (Type.Count > 0 ? " " + SqlDialect.Render(Type) : "")
				+ (Rest.Count > 0 ? " " + SqlDialect.Render(Rest) : "");
		}
	}

	/// <summary>A CREATE TABLE statement taken apart: columns and table constraints.</summary>
	internal sealed class TableDef
	{
		public string Name;
		public List<ColumnDef> Columns = new List<ColumnDef>();
		public List<List<Token>> Constraints = new List<List<Token>>();

		private static readonly string[] ConstraintWords = { "CONSTRAINT", "PRIMARY", "UNIQUE", "CHECK", "FOREIGN" };
		private static readonly string[] ColumnWords = {
			"CONSTRAINT", "PRIMARY", "NOT", "NULL", "UNIQUE", "CHECK", "DEFAULT", "COLLATE", "REFERENCES",
			"IDENTITY", "ROWGUIDCOL", "GENERATED", "AS"
		};

		public static TableDef Parse(List<Token> tokens) {
			var words = SqlDialect.Significant(tokens);
			int at = words.FindIndex(t => t.Is("TABLE"));
			if (at < 0 || at + 2 >= words.Count)
				throw new SqlCeException("There was an error parsing the query. [ CREATE TABLE ]");
			var def = new TableDef { Name = words[at + 1].Name };
			int open = at + 2;
			if (!words[open].IsSymbol("("))
				throw new SqlCeException("There was an error parsing the query. [ Near " + words[open].Text + " ]");
			foreach (var part in SqlDialect.SplitList(words, open + 1)) {
				if (part.Count == 0)
					continue;
				if (Array.Exists(ConstraintWords, w => part[0].Is(w))) {
					def.Constraints.Add(part);
					continue;
				}
				def.Columns.Add(ParseColumn(part));
			}
			return def;
		}

		/// <summary>One column definition: name, type words with their bracket, then the rest.</summary>
		public static ColumnDef ParseColumn(List<Token> part) {
			var column = new ColumnDef { Name = part[0].Name };
			int i = 1;
			while (i < part.Count && part[i].Kind == TokenKind.Word && !Array.Exists(ColumnWords, w => part[i].Is(w)))
				column.Type.Add(part[i++]);
			if (column.Type.Count > 0 && i < part.Count && part[i].IsSymbol("(")) {
				int close = SqlDialect.Closing(part, i);
				column.Type.AddRange(part.GetRange(i, close - i + 1));
				i = close + 1;
			}
			column.Rest.AddRange(part.GetRange(i, part.Count - i));
			return column;
		}

		public ColumnDef Column(string name) {
			var column = Columns.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
			if (column == null)
				throw new SqlCeException(string.Format("The column name is not valid. [ Column name = {0} ]", name));
			return column;
		}

		/// <summary>
		/// The name the primary key goes by: the one its CONSTRAINT clause gives, else PK__ and the
		/// table name. INFORMATION_SCHEMA.INDEXES shows it and DROP CONSTRAINT takes it.
		/// </summary>
		public string PrimaryKeyName {
			get {
				foreach (var c in Constraints)
					if (c.Count > 2 && c[0].Is("CONSTRAINT") && c[2].Is("PRIMARY"))
						return c[1].Name;
				return "PK__" + Name;
			}
		}

		public bool HasPrimaryKey {
			get {
				return Columns.Exists(c => c.IndexOf("PRIMARY", "KEY") >= 0)
					|| Constraints.Exists(c => c.Exists(t => t.Is("PRIMARY")));
			}
		}

		public string Render() {
			var parts = new List<string>();
			foreach (var column in Columns)
				parts.Add(column.Render());
			foreach (var constraint in Constraints)
				parts.Add(SqlDialect.Render(constraint));
			return "CREATE TABLE " + SqlDialect.Quote(Name) + " (" + string.Join(", ", parts) + ")";
		}
	}

	/// <summary>A statement ready for SQLite, or a change of a table that SQLite can only make by a rebuild.</summary>
	internal sealed class Statement
	{
		public string Sql;
		public bool ChangesRows;
		public bool ReadsInfoSchema;
		public string Table;
		public Action<TableDef> Change;
	}

	internal static class SqlDialect
	{
		public static string Quote(string name) {
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		public static List<Token> Tokenize(string sql) {
			var tokens = new List<Token>();
			int i = 0, n = sql.Length;
			while (i < n) {
				char c = sql[i];
				int start = i;
				if (char.IsWhiteSpace(c)) {
					while (i < n && char.IsWhiteSpace(sql[i])) i++;
					tokens.Add(new Token(TokenKind.Space, " "));
				} else if (c == '-' && i + 1 < n && sql[i + 1] == '-') {
					while (i < n && sql[i] != '\n') i++;
					tokens.Add(new Token(TokenKind.Space, " "));
				} else if (c == '/' && i + 1 < n && sql[i + 1] == '*') {
					int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = end < 0 ? n : end + 2;
					tokens.Add(new Token(TokenKind.Space, " "));
				} else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')) {
					// N'...' is a Unicode literal in SQL Server Compact; every SQLite literal is one.
					if (c != '\'') start = ++i;
					i = EndOfQuoted(sql, i, '\'');
					tokens.Add(new Token(TokenKind.String, sql.Substring(start, i - start)));
				} else if (c == '[' || c == '"' || c == '`') {
					i = EndOfQuoted(sql, i, c == '[' ? ']' : c);
					string text = sql.Substring(start, i - start);
					var token = new Token(TokenKind.Quoted, text);
					// SQLite's [name] knows no ]] escape; such a name goes in double quotes.
					tokens.Add(c == '[' && text.IndexOf("]]", StringComparison.Ordinal) >= 0 ? Token.Identifier(token.Name) : token);
				} else if (c == '@' || c == ':' || c == '$' || c == '?') {
					i++;
					while (i < n && IsWordChar(sql[i])) i++;
					tokens.Add(new Token(TokenKind.Parameter, sql.Substring(start, i - start)));
				} else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1]))) {
					while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.'
						|| ((sql[i] == '+' || sql[i] == '-') && (sql[i - 1] == 'e' || sql[i - 1] == 'E')))) i++;
					tokens.Add(new Token(TokenKind.Number, sql.Substring(start, i - start)));
				} else if (IsWordChar(c)) {
					while (i < n && IsWordChar(sql[i])) i++;
					tokens.Add(new Token(TokenKind.Word, sql.Substring(start, i - start)));
				} else {
					i++;
					tokens.Add(new Token(TokenKind.Symbol, c.ToString()));
				}
			}
			return tokens;
		}

		private static bool IsWordChar(char c) {
			return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';
		}

		private static int EndOfQuoted(string sql, int i, char close) {
			i++;
			while (i < sql.Length) {
				if (sql[i] == close) {
					if (i + 1 < sql.Length && sql[i + 1] == close) {
						i += 2;
						continue;
					}
					return i + 1;
				}
				i++;
			}
			throw new SqlCeException("There was an error parsing the query. [ Unterminated quote ]");
		}

		public static List<Token> Significant(List<Token> tokens) {
			return tokens.FindAll(t => t.Kind != TokenKind.Space);
		}

		/// <summary>The index of the bracket closing the one at open.</summary>
		public static int Closing(List<Token> tokens, int open) {
			int depth = 0;
			for (int i = open; i < tokens.Count; i++) {
				if (tokens[i].IsSymbol("(")) depth++;
				else if (tokens[i].IsSymbol(")") && --depth == 0) return i;
			}
			throw new SqlCeException("There was an error parsing the query. [ Missing ) ]");
		}

		/// <summary>The comma-separated items from start up to the bracket that closes the list.</summary>
		public static List<List<Token>> SplitList(List<Token> words, int start) {
			var parts = new List<List<Token>> { new List<Token>() };
			int depth = 0;
			for (int i = start; i < words.Count; i++) {
				var t = words[i];
				if (t.IsSymbol("(")) depth++;
				else if (t.IsSymbol(")") && depth-- == 0) return parts;
				else if (t.IsSymbol(",") && depth == 0) {
					parts.Add(new List<Token>());
					continue;
				}
				parts[parts.Count - 1].Add(t);
			}
			return parts;
		}

		public static string Render(List<Token> tokens) {
			var sb = new StringBuilder();
			Token previous = null;
			foreach (var t in tokens) {
				if (t.Kind == TokenKind.Space)
					continue;
				bool tight = previous == null || previous.IsSymbol("(") || previous.IsSymbol(".") || t.IsSymbol(")")
					|| t.IsSymbol(",") || t.IsSymbol(".") || (t.IsSymbol("(") && previous.Kind != TokenKind.Symbol);
				if (!tight)
					sb.Append(' ');
				sb.Append(t.Text);
				previous = t;
			}
			return sb.ToString();
		}

		private static string Concat(List<Token> tokens) {
			var sb = new StringBuilder();
			foreach (var t in tokens)
				sb.Append(t.Text);
			return sb.ToString();
		}

		/// <summary>Turns one SQL Server Compact statement into a SQLite statement or a table change.</summary>
		public static Statement Translate(string sql, bool caseInsensitive) {
			var tokens = Tokenize(sql ?? string.Empty);
			var words = Significant(tokens);
			var result = new Statement();
			for (int i = 0; i + 1 < words.Count; i++)
				if (words[i].Is("INFORMATION_SCHEMA") && words[i + 1].IsSymbol("."))
					result.ReadsInfoSchema = true;
			string first = words.Count > 0 ? words[0].Text.ToUpperInvariant() : string.Empty;
			switch (first) {
				case "SELECT":
				case "INSERT":
				case "UPDATE":
				case "DELETE":
					result.ChangesRows = first != "SELECT";
					while (RewriteTop(tokens)) { }
					RewriteBitLiterals(tokens);
					result.Sql = Concat(tokens);
					break;
				case "CREATE":
					if (words.Count > 1 && words[1].Is("TABLE")) {
						var def = TableDef.Parse(tokens);
						foreach (var column in def.Columns)
							Adapt(column, caseInsensitive, true);
						result.Sql = def.Render();
					} else
						// CREATE [UNIQUE] [NONCLUSTERED] INDEX: SQLite has no clustering words.
						result.Sql = Concat(tokens.FindAll(t => !t.Is("NONCLUSTERED") && !t.Is("CLUSTERED")));
					break;
				case "ALTER":
					TranslateAlter(words, caseInsensitive, result);
					if (result.Sql == null && result.Change == null)
						result.Sql = Concat(tokens);
					break;
				default:
					result.Sql = Concat(tokens);
					break;
			}
			return result;
		}

		/// <summary>
		/// In a WHERE clause, x = 'True' (or 'False') matches a BIT column as SQL Server Compact
		/// converts the text: it becomes x IN ('True', 1), which holds for the bit written as a number
		/// and for a text column holding the word.
		/// </summary>
		private static void RewriteBitLiterals(List<Token> tokens) {
			bool where = false;
			for (int i = 0; i < tokens.Count; i++) {
				where |= tokens[i].Is("WHERE");
				string text = tokens[i].Kind == TokenKind.String ? tokens[i].Text.ToUpperInvariant() : null;
				if (!where || (text != "'TRUE'" && text != "'FALSE'"))
					continue;
				int op = i - 1;
				while (op >= 0 && tokens[op].Kind == TokenKind.Space) op--;
				if (op < 1 || !tokens[op].IsSymbol("=") || tokens[op - 1].IsSymbol("<") || tokens[op - 1].IsSymbol(">") || tokens[op - 1].IsSymbol("!"))
					continue;
				tokens[op] = Token.Word(" IN");
				tokens.InsertRange(i, new[] { Token.Symbol("("), tokens[i], Token.Symbol(",") });
				tokens[i + 3] = new Token(TokenKind.Number, text == "'TRUE'" ? "1" : "0");
				tokens.Insert(i + 4, Token.Symbol(")"));
				i += 4;
			}
		}

		/// <summary>
		/// SELECT [DISTINCT] TOP (n) ... becomes SELECT [DISTINCT] ... LIMIT n, the LIMIT going at the
		/// end of the (sub)query the TOP stands in. Returns false when no TOP is left.
		/// </summary>
		private static bool RewriteTop(List<Token> tokens) {
			Token previous = null;
			for (int i = 0; i < tokens.Count; i++) {
				var t = tokens[i];
				if (t.Is("TOP") && previous != null && (previous.Is("SELECT") || previous.Is("DISTINCT") || previous.Is("ALL"))) {
					int j = i + 1;
					while (j < tokens.Count && tokens[j].Kind == TokenKind.Space) j++;
					if (j >= tokens.Count)
						return false;
					List<Token> count;
					int after;
					if (tokens[j].IsSymbol("(")) {
						int close = Closing(tokens, j);
						count = tokens.GetRange(j + 1, close - j - 1);
						after = close + 1;
					} else {
						count = new List<Token> { tokens[j] };
						after = j + 1;
					}
					int end = after, level = 0;
					for (; end < tokens.Count; end++) {
						if (tokens[end].IsSymbol("(")) level++;
						else if (tokens[end].IsSymbol(")") && level-- == 0) break;
						else if (tokens[end].IsSymbol(";") && level == 0) break;
					}
					var limit = new List<Token> { new Token(TokenKind.Space, " "), Token.Word("LIMIT"), new Token(TokenKind.Space, " ") };
					limit.AddRange(count);
					limit.Add(new Token(TokenKind.Space, " "));
					tokens.InsertRange(end, limit);
					tokens.RemoveRange(i, after - i);
					return true;
				}
				if (t.Kind != TokenKind.Space)
					previous = t;
			}
			return false;
		}

		/// <summary>
		/// Makes a column definition SQLite's: IDENTITY becomes INTEGER PRIMARY KEY AUTOINCREMENT, and a
		/// text column of a case-insensitive database compares without case.
		/// </summary>
		private static void Adapt(ColumnDef column, bool caseInsensitive, bool creating) {
			int identity = column.IndexOf("IDENTITY");
			if (identity >= 0) {
				int end = identity + 1;
				if (end < column.Rest.Count && column.Rest[end].IsSymbol("("))
					end = Closing(column.Rest, end) + 1;
				string seed = Render(column.Rest.GetRange(identity, end - identity)).Replace(" ", "");
				int key = column.IndexOf("PRIMARY", "KEY");
				// SQLite numbers rows itself only in an INTEGER PRIMARY KEY column, counting from 1 by 1.
				if (!creating || key < 0 || (seed != "IDENTITY" && seed != "IDENTITY(1,1)"))
					throw new SqlCeException("IDENTITY is supported here only as IDENTITY(1,1) PRIMARY KEY in CREATE TABLE.");
				column.Rest.RemoveRange(identity, end - identity);
				key = column.IndexOf("PRIMARY", "KEY") + 2;
				while (key < column.Rest.Count && (column.Rest[key].Is("ASC") || column.Rest[key].Is("DESC"))) key++;
				column.Rest.Insert(key, Token.Word("AUTOINCREMENT"));
				column.Type = new List<Token> { Token.Word("INTEGER") };
			}
			if (caseInsensitive && SqlCeTypes.IsText(column.TypeBaseName) && column.IndexOf("COLLATE") < 0)
				column.Rest.InsertRange(0, new[] { Token.Word("COLLATE"), Token.Word("NOCASE") });
		}

		/// <summary>
		/// ALTER TABLE t ADD [COLUMN] c type: SQLite does it itself. ADD CONSTRAINT, DROP COLUMN,
		/// DROP CONSTRAINT and ALTER COLUMN become a change of the table definition.
		/// </summary>
		private static void TranslateAlter(List<Token> words, bool caseInsensitive, Statement result) {
			if (words.Count < 5 || !words[1].Is("TABLE"))
				return;
			string table = words[2].Name;
			var action = words[3];
			var rest = words.GetRange(4, words.Count - 4);
			if (rest.Count > 0 && rest[rest.Count - 1].IsSymbol(";"))
				rest.RemoveAt(rest.Count - 1);
			result.Table = table;

			if (action.Is("ADD") && (rest[0].Is("CONSTRAINT") || rest[0].Is("PRIMARY") || rest[0].Is("UNIQUE")
				|| rest[0].Is("FOREIGN") || rest[0].Is("CHECK"))) {
				result.Change = def => {
					if (rest.Exists(t => t.Is("PRIMARY")) && def.HasPrimaryKey)
						throw new SqlCeException(string.Format("The table already has a primary key. [ Table name = {0} ]", table));
					def.Constraints.Add(rest);
				};
			} else if (action.Is("ADD")) {
				if (rest[0].Is("COLUMN"))
					rest.RemoveAt(0);
				var statements = new List<string>();
				foreach (var part in SplitList(rest, 0)) {
					var column = TableDef.ParseColumn(part);
					Adapt(column, caseInsensitive, false);
					statements.Add("ALTER TABLE " + Quote(table) + " ADD COLUMN " + column.Render());
				}
				result.Sql = string.Join("; ", statements);
			} else if (action.Is("DROP") && rest[0].Is("COLUMN") && rest.Count > 1) {
				string name = rest[1].Name;
				result.Change = def => {
					var column = def.Column(name);
					foreach (var constraint in def.Constraints)
						if (constraint.Exists(t => t.Kind != TokenKind.String && string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)))
							throw new SqlCeException(string.Format("The column cannot be deleted. It is part of a constraint. [ Column name = {0} ]", name));
					def.Columns.Remove(column);
				};
			} else if (action.Is("DROP") && rest[0].Is("CONSTRAINT") && rest.Count > 1) {
				string name = rest[1].Name;
				result.Change = def => DropConstraint(def, name);
			} else if (action.Is("ALTER") && rest[0].Is("COLUMN") && rest.Count > 2) {
				string name = rest[1].Name;
				var change = rest.GetRange(2, rest.Count - 2);
				result.Change = def => AlterColumn(def, def.Column(name), change, caseInsensitive);
			}
		}

		private static void DropConstraint(TableDef def, string name) {
			int named = def.Constraints.FindIndex(c => c.Count > 1 && c[0].Is("CONSTRAINT")
				&& string.Equals(c[1].Name, name, StringComparison.OrdinalIgnoreCase));
			if (named >= 0) {
				def.Constraints.RemoveAt(named);
				return;
			}
			if (string.Equals(name, def.PrimaryKeyName, StringComparison.OrdinalIgnoreCase) && def.HasPrimaryKey) {
				def.Constraints.RemoveAll(c => c[0].Is("PRIMARY"));
				foreach (var column in def.Columns) {
					int key = column.IndexOf("PRIMARY", "KEY");
					if (key < 0)
						continue;
					int end = key + 2;
					while (end < column.Rest.Count && (column.Rest[end].Is("ASC") || column.Rest[end].Is("DESC") || column.Rest[end].Is("AUTOINCREMENT")))
						end++;
					column.Rest.RemoveRange(key, end - key);
				}
				return;
			}
			throw new SqlCeException(string.Format("The constraint specified does not exist. [ Constraint name = {0} ]", name));
		}

		/// <summary>ALTER COLUMN c type [NULL | NOT NULL]: the new type and nullability; the rest of the column stays.</summary>
		private static void AlterColumn(TableDef def, ColumnDef column, List<Token> change, bool caseInsensitive) {
			if (change[0].Is("SET") || change[0].Is("DROP"))
				throw new SqlCeException("ALTER COLUMN is supported here with a new type only.");
			int i = 0;
			var type = new List<Token>();
			while (i < change.Count && change[i].Kind == TokenKind.Word && !change[i].Is("NOT") && !change[i].Is("NULL"))
				type.Add(change[i++]);
			if (type.Count == 0)
				throw new SqlCeException("ALTER COLUMN is supported here with a new type only.");
			if (i < change.Count && change[i].IsSymbol("(")) {
				int close = Closing(change, i);
				type.AddRange(change.GetRange(i, close - i + 1));
				i = close + 1;
			}
			column.Type = type;
			for (int k = column.Rest.Count - 1; k >= 0; k--) {
				if (column.Rest[k].Is("NULL")) {
					bool not = k > 0 && column.Rest[k - 1].Is("NOT");
					column.Rest.RemoveRange(not ? k - 1 : k, not ? 2 : 1);
					if (not) k--;
				} else if (column.Rest[k].Is("COLLATE") && k + 1 < column.Rest.Count)
					column.Rest.RemoveRange(k, 2);
			}
			if (caseInsensitive && SqlCeTypes.IsText(column.TypeBaseName))
				column.Rest.InsertRange(0, new[] { Token.Word("COLLATE"), Token.Word("NOCASE") });
			column.Rest.AddRange(change.GetRange(i, change.Count - i));
		}
	}
}
