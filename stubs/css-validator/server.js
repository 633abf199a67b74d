// Stand-in for the W3C CSS validation service: a small HTTP server on 127.0.0.1 that answers the
// validator's API (GET ?text=...&output=soap12) with its SOAP 1.2 response. The checking is done by
// the npm package csstree-validator, which reports errors only, so the warning list stays empty.
// Start: node server.js [port]   (port 8088 by default)
const http = require('http');
const { validate } = require('csstree-validator');

const port = Number(process.argv[2] || 8088);

function escape(text) {
    return String(text).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;');
}

function soap(errors) {
    const list = errors.map(e =>
        `<m:error><m:line>${e.line || 1}</m:line><m:errortype>${escape(e.name)}</m:errortype>` +
        `<m:message>${escape(e.message)}</m:message></m:error>`).join('');
    return '<?xml version="1.0" encoding="utf-8"?>\n' +
        '<env:Envelope xmlns:env="http://www.w3.org/2003/05/soap-envelope"><env:Body>' +
        '<m:cssvalidationresponse xmlns:m="http://www.w3.org/2005/07/css-validator">' +
        `<m:validity>${errors.length === 0}</m:validity><m:result>` +
        `<m:errors><m:errorcount>${errors.length}</m:errorcount><m:errorlist>${list}</m:errorlist></m:errors>` +
        '<m:warnings><m:warningcount>0</m:warningcount><m:warninglist></m:warninglist></m:warnings>' +
        '</m:result></m:cssvalidationresponse></env:Body></env:Envelope>\n';
}

http.createServer((request, response) => {
    const text = new URL(request.url, 'http://localhost').searchParams.get('text') || '';
    response.writeHead(200, { 'Content-Type': 'application/soap+xml; charset=utf-8' });
    response.end(soap(validate(text, 'TextArea')));
}).listen(port, '127.0.0.1', () => console.log(`css-validator stand-in on http://127.0.0.1:${port}/css-validator/validator`));
