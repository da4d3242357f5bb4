// Traductor mínimo: translate(clave) devuelve el texto del idioma cargado (Lang/es.js) o la clave misma.
window.SwaggerTranslator = { words: {}, learn: function (words) { for (var k in words) this.words[k] = words[k]; } };
window.translate = function (key) { return window.SwaggerTranslator.words[key] || key; };
