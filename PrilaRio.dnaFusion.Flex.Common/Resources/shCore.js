// Syntax highlighting for the documentation page: every <pre class="brush: NAME"> is coloured by the
// brush registered as SyntaxHighlighter.brushes[NAME], a list of { regex, css } rules.
var SyntaxHighlighter = {
    brushes: {},

    keywords: function (words) {
        return new RegExp("\\b(?:" + words.split(" ").join("|") + ")\\b", "g");
    },

    highlight: function (text, rules) {
        var matches = [];
        rules.forEach(function (rule) {
            var re = new RegExp(rule.regex.source, rule.regex.flags.indexOf("g") < 0 ? rule.regex.flags + "g" : rule.regex.flags), m;
            while ((m = re.exec(text)) !== null) {
                if (m[0].length === 0) { re.lastIndex++; continue; }
                matches.push({ index: m.index, end: m.index + m[0].length, css: rule.css });
            }
        });
        matches.sort(function (a, b) { return a.index - b.index; });
        var html = "", pos = 0, esc = function (s) { return s.replace(/&/g, "&amp;").replace(/</g, "&lt;").replace(/>/g, "&gt;"); };
        matches.forEach(function (m) {
            if (m.index < pos) return; // inside an earlier match
            html += esc(text.substring(pos, m.index)) + '<span class="' + m.css + '">' + esc(text.substring(m.index, m.end)) + "</span>";
            pos = m.end;
        });
        return html + esc(text.substring(pos));
    },

    all: function () {
        var pres = document.getElementsByTagName("pre");
        for (var i = 0; i < pres.length; i++) {
            var found = /brush:\s*(\w+)/.exec(pres[i].className), brush = found && SyntaxHighlighter.brushes[found[1]];
            if (!brush) continue;
            pres[i].innerHTML = SyntaxHighlighter.highlight(pres[i].textContent, brush.rules);
            pres[i].className += " syntaxhighlighter";
        }
    }
};
