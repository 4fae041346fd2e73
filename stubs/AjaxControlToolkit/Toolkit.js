// Stands in for the AjaxControlToolkit's client behaviours: modal popups, validator callouts and draggable panels.
var AjaxControlToolkit = {
    callouts: {},

    ModalPopupExtender: function (options) {
        var popup = document.getElementById(options.popup);
        var background = document.createElement("div");
        background.style.cssText = "position:fixed;left:0;top:0;width:100%;height:100%;background:#000;opacity:0.5;z-index:100";
        document.body.appendChild(background);
        popup.style.position = "fixed";
        popup.style.zIndex = 101;
        function show() {
            background.style.display = popup.style.display = "block";
            popup.style.left = Math.max(0, (window.innerWidth - popup.offsetWidth) / 2) + "px";
            popup.style.top = Math.max(0, (window.innerHeight - popup.offsetHeight) / 2) + "px";
        }
        function hide() {
            background.style.display = popup.style.display = "none";
        }
        function onClick(id, action) {
            var element = id && document.getElementById(id);
            if (element) {
                element.addEventListener("click", function (e) { e.preventDefault(); action(); });
            }
        }
        onClick(options.target, show);
        onClick(options.ok, hide);
        onClick(options.cancel, hide);
        if (options.show) { show(); } else { hide(); }
    },

    ValidatorCalloutExtender: function (options) {
        var validator = document.getElementById(options.validator);
        var field = document.getElementById(validator.controltovalidate);
        var callout = document.createElement("span");
        callout.className = "callout";
        callout.textContent = validator.errormessage;
        callout.style.display = "none";
        field.parentNode.insertBefore(callout, field.nextSibling);
        var callouts = AjaxControlToolkit.callouts;
        if (Object.keys(callouts).length == 0) {
            var update = window.ValidatorUpdateDisplay;
            window.ValidatorUpdateDisplay = function (v, valid) {
                var shown = callouts[v.id];
                if (shown) { shown.style.display = valid ? "none" : "inline-block"; }
                update(v, valid);
            };
        }
        callouts[validator.id] = callout;
    },

    DragPanelExtender: function (options) {
        var panel = document.getElementById(options.panel);
        var handle = document.getElementById(options.handle) || panel;
        handle.style.cursor = "move";
        handle.addEventListener("mousedown", function (e) {
            var dx = e.clientX - panel.offsetLeft, dy = e.clientY - panel.offsetTop;
            function move(m) {
                panel.style.left = (m.clientX - dx) + "px";
                panel.style.top = (m.clientY - dy) + "px";
            }
            function drop() {
                document.removeEventListener("mousemove", move);
                document.removeEventListener("mouseup", drop);
            }
            document.addEventListener("mousemove", move);
            document.addEventListener("mouseup", drop);
            e.preventDefault();
        });
    }
};
