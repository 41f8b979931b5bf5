// Stand-in for the WhatsApp Web script: defines WPP with the members the send loop calls. Each send
// is POSTed to the stub server, which logs it; a number its numbers file does not list is not found.
window.WPP = (function () {
    function number(id) {
        return String(id).split('@')[0];
    }
    function post(to, kind, text, caption, data) {
        var body = new URLSearchParams({ para: number(to), tipo: kind, texto: text || '', legenda: caption || '', dados: data || '' });
        return fetch('/whatsapp/envio', { method: 'POST', body: body }).then(function (response) {
            if (!response.ok) {
                throw new Error('não encontrado');
            }
            return response.json();
        });
    }
    var kinds = { image: 'imagem', video: 'video', document: 'documento', audio: 'audio' };
    return {
        isReady: true,
        contact: {
            queryExists: function (id) {
                return fetch('/whatsapp/numeros.txt').then(function (response) { return response.text(); }).then(function (text) {
                    return text.split(/\r?\n/).map(function (line) { return line.trim(); }).indexOf(number(id)) >= 0 ? { wid: id } : null;
                });
            }
        },
        chat: {
            markIsComposing: function (id, duration) { return post(id, 'digitando', String(duration)); },
            sendTextMessage: function (id, text) { return post(id, 'texto', text); },
            sendFileMessage: function (id, content, options) { return post(id, options.isPtt ? 'voz' : kinds[options.type], options.filename, options.caption, content); },
            sendVCardContactMessage: function (id, contact) { return post(id, 'contato', contact.name, number(contact.id)); },
            sendCreatePollMessage: function (id, name, choices, options) { return post(id, 'enquete', name, choices.join('|') + ' (' + options.selectableCount + ')'); },
            mute: function (id) { return post(id, 'silenciar'); },
            delete: function (id) { return post(id, 'apagar'); }
        }
    };
})();
