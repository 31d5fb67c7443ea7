document.documentElement.classList.add("base-common-area");
