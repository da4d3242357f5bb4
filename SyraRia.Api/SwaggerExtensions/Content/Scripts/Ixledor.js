// Tema Ixledor: un clic en el título de un grupo lo pliega o despliega.
document.addEventListener('click', function (e) {
  var title = e.target.closest && e.target.closest('.tag-title');
  if (title) title.parentNode.classList.toggle('collapsed');
});
