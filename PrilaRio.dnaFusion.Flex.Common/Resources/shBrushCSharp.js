// C# rules for shCore.js.
SyntaxHighlighter.brushes.csharp = {
    rules: [
        { regex: /\/\/.*$/gm, css: "comments" },
        { regex: /"(?:[^"\\]|\\.)*"/g, css: "string" },
        { regex: SyntaxHighlighter.keywords("bool byte class double int long namespace new null object out public ref return static string using var void"), css: "keyword" }
    ]
};
