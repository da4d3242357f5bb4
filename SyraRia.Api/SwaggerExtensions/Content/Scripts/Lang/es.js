// Textos de la página en español.
window.SwaggerTranslator.learn({
  loading: 'Cargando documentación…', error: 'No se pudo cargar la documentación', operations: 'operaciones',
  apiKey: 'Token', send: 'Probar'
});
