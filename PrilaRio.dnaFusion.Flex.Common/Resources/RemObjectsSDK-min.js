// Browser client of this server: an HTTP client channel that sends a request to a path of the server
// and hands the answer on.
var RemObjects = RemObjects || {};
RemObjects.SDK = RemObjects.SDK || {};
RemObjects.SDK.HTTPClientChannel = function (url) { this.url = url; };
RemObjects.SDK.HTTPClientChannel.prototype.dispatch = function (path, body, onSuccess, onError) {
    var xhr = new XMLHttpRequest();
    xhr.open(body == null ? "GET" : "POST", this.url + path, true);
    xhr.onreadystatechange = function () {
        if (xhr.readyState !== 4) return;
        if (xhr.status === 200) onSuccess(xhr.responseXML || xhr.responseText);
        else if (onError) onError(xhr.status, xhr.statusText);
    };
    xhr.send(body);
};
// The libraries the server reports at versioninfo.xml, as { name, description, version }.
RemObjects.SDK.HTTPClientChannel.prototype.versionInfo = function (onSuccess, onError) {
    this.dispatch("versioninfo.xml", null, function (xml) {
        var result = [], libs = xml.getElementsByTagName("library");
        for (var i = 0; i < libs.length; i++) {
            var text = function (tag) { var e = libs[i].getElementsByTagName(tag)[0]; return e ? e.textContent : ""; };
            result.push({ name: text("name"), description: text("description"), version: text("version") });
        }
        onSuccess(result);
    }, onError);
};
