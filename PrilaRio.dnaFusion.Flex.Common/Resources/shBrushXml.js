// XML rules for shCore.js.
SyntaxHighlighter.brushes.xml = {
    rules: [
        { regex: /<!--[\s\S]*?-->/g, css: "comments" },
        { regex: /"[^"]*"/g, css: "string" },
        { regex: /<\/?[\w:.-]+|\/?>|<\?xml|\?>/g, css: "keyword" }
    ]
};
