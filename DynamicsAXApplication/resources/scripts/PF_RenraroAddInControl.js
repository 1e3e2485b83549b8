// The script of the PF_RenraroAddInControl form control, run by the host's web client: for each key the
// control holds, it asks the control's GetImage command for the pane's address and size and shows the pane.
(function () {
    'use strict';

    $dyn.controls.PF_RenraroAddInControl = function (data, element) {
        var self = this;
        var pane = element.querySelector('iframe');

        $dyn.ui.Control.apply(self, arguments);

        function hide() {
            pane.removeAttribute('src');
            pane.style.display = 'none';
        }

        $dyn.observe(data.Key, function (key) {
            if (!key) {
                hide();
                return;
            }
            $dyn.callFunction(data.GetImage, self, { _key: key }, function (answer) {
                var image = JSON.parse(answer);
                if (!image.URL) {
                    hide();
                    return;
                }
                pane.src = image.URL;
                pane.width = image.CustomWidth;
                pane.height = image.CustomHeight;
                pane.style.display = '';
            });
        });
    };

    $dyn.controls.PF_RenraroAddInControl.prototype = $dyn.extendPrototype($dyn.ui.Control.prototype, {});
})();
