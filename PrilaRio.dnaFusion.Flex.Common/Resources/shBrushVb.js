// VB.NET rules for shCore.js.
SyntaxHighlighter.brushes.vb = {
    rules: [
        { regex: /'.*$/gm, css: "comments" },
        { regex: /"(?:[^"]|"")*"/g, css: "string" },
        { regex: SyntaxHighlighter.keywords("As Boolean ByRef ByVal Class Dim End Function Integer Long New Nothing Object Public Return String Sub"), css: "keyword" }
    ]
};
