// Postback WebForms a pagina intera: jQuery Mobile non deve caricare pagine e form via ajax.
$(document).on("mobileinit", function () {
    $.mobile.ajaxEnabled = false;
});
