// perfect-scrollbar (marcador): la página usa las barras de desplazamiento del navegador.
