// Browser side of ZalmeMex.Web, called from the components through JS interop.

// Local storage and cookies for StorageFactory (values are text; null when missing).
window.zalmeMexStorage = {
    local: {
        get: function (key) { return window.localStorage.getItem(key); },
        set: function (key, value) { window.localStorage.setItem(key, value); },
        remove: function (key) { window.localStorage.removeItem(key); }
    },
    cookies: {
        get: function (key) {
            var prefix = encodeURIComponent(key) + "=";
            var found = document.cookie.split("; ").find(function (c) { return c.indexOf(prefix) === 0; });
            return found === undefined ? null : decodeURIComponent(found.substring(prefix.length));
        },
        set: function (key, value, domain) {
            document.cookie = encodeURIComponent(key) + "=" + encodeURIComponent(value) + "; path=/; SameSite=Lax"
                + (domain ? "; domain=" + domain : "");
        },
        remove: function (key, domain) {
            document.cookie = encodeURIComponent(key) + "=; path=/; expires=Thu, 01 Jan 1970 00:00:00 GMT"
                + (domain ? "; domain=" + domain : "");
        }
    }
};

// Import progress: value is in hundredths of a percent (10000 = done). Fills the ring of
// .progress-holder and writes the percentage in its mask.
window.setProgress = function (value) {
    var percent = Math.max(0, Math.min(100, Math.round(value / 100)));
    document.querySelectorAll(".progress-holder").forEach(function (holder) {
        holder.style.setProperty("--progress", percent);
        var label = holder.querySelector(".mask span");
        if (label) {
            label.textContent = percent + "%";
        }
    });
};

function zalmeMexDownload(url, fileName) {
    var link = document.createElement("a");
    link.href = url;
    link.download = fileName;
    document.body.appendChild(link);
    link.click();
    link.remove();
}

// Materials import template: the semicolon-separated header row MaterialsPartial reads.
window.downloadTemplate = function () {
    var csv = "Reference;Ean;Name;Unit;TaxRate;Remarks\r\n";
    var url = URL.createObjectURL(new Blob([csv], { type: "text/csv;charset=utf-8" }));
    zalmeMexDownload(url, "materials.csv");
    URL.revokeObjectURL(url);
};

// Document positions import template: a workbook with the header row Kod, Ilość, Cena
// jednostkowa, Długość, Uwagi.
window.downloadPositionsTemplate = function () {
    zalmeMexDownload("templates/positions.xlsx", "positions.xlsx");
};

// Colour theme chosen in the header's theme panel.
window.setTheme = function (theme) {
    document.documentElement.setAttribute("data-theme", theme);
};
