// Lists the panels that the program's licence web API returns from api/v1/panels.
(function () {
    var fields = ['SerialNumber', 'PanelAddress', 'BrandName', 'PanelTypeName', 'CustomerName', 'SiteName', 'BuildingName'];
    var status = document.getElementById('status');
    var body = document.getElementById('panels').getElementsByTagName('tbody')[0];
    var request = new XMLHttpRequest();
    request.open('GET', 'api/v1/panels', true);
    request.onreadystatechange = function () {
        if (request.readyState !== 4) {
            return;
        }
        var response = null;
        try {
            response = JSON.parse(request.responseText);
        } catch (e) {
        }
        if (request.status !== 200 || !response || !response.Status) {
            status.innerText = 'The panels could not be read' + (response && response.Description ? ': ' + response.Description : '.');
            return;
        }
        var panels = response.Data || [];
        for (var i = 0; i < panels.length; i++) {
            var row = body.insertRow(-1);
            for (var j = 0; j < fields.length; j++) {
                row.insertCell(-1).innerText = panels[i][fields[j]] == null ? '' : panels[i][fields[j]];
            }
        }
        status.innerText = panels.length === 0 ? 'No panel was read.' : panels.length + ' panel(s).';
    };
    request.send();
})();
