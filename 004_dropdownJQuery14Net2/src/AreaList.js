// Refills the drop-down list with a 请选择 entry and then the areas that the JSON handler
// at url answers for data.
function fillList(list, url, data) {
    $.getJSON(url, data, function (areas) {
        list.empty().append(new Option('请选择', ''));
        $.each(areas, function () {
            list.append(new Option(this.Area_Name, this.Area_ID));
        });
    });
}
