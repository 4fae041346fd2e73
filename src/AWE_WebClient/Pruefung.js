// Running sums of the credit check page (Pruefung.aspx) and its dialogs' lists, sent by the page method Submit.
var lastValue = 0;
var insurances = [];
var obligations = [];

function valueOf(box) {
    return parseFloat(box.value) || 0;
}

function number(id) {
    return valueOf(document.getElementById(id));
}

function onFocus(box) {
    lastValue = valueOf(box);
}

function addToSum(id, change) {
    document.getElementById(id).value = number(id) + change;
    calcBalance();
}

function updateEarningsVal(box) {
    addToSum("Box_SumInc", valueOf(box) - lastValue);
}

function updateSpendingsVal(box) {
    addToSum("Box_SumSpe", valueOf(box) - lastValue);
}

// The household charge of Button_send_Click: 450 for one person, 700 for two and 150 for each further one.
function calcBalance() {
    var persons = number("Box_CntPers"), charge = 0;
    if (persons == 1) {
        charge = 450;
    } else if (persons >= 2) {
        charge = 700 + (persons - 2) * 150;
    }
    document.getElementById("Box_Sum").value = number("Box_SumInc") - number("Box_SumSpe") - charge;
}

function listItem(listId, text) {
    var item = document.createElement("li");
    item.textContent = text;
    document.getElementById(listId).appendChild(item);
}

function addInsurance() {
    var insurance = { name: document.getElementById("Combo_Typ").value + ": " + document.getElementById("Box_Insurance").value,
        sum: number("Box_InsSum"), monthlyCharge: number("Box_InsMonthly") };
    insurances.push(insurance);
    listItem("insuranceList", insurance.name + ", Summe " + insurance.sum + " €, Beitrag " + insurance.monthlyCharge + " € im Monat");
    addToSum("Box_SumSpe", insurance.monthlyCharge);
}

function addObligation() {
    var obligation = { bank: document.getElementById("Box_creditI").value, totalDebt: number("Box_ObliSum"),
        restOfDebt: number("Box_ObliRest"), rate: number("Box_ObliMonthly") };
    obligations.push(obligation);
    listItem("obligationList", obligation.bank + ", Kredit " + obligation.totalDebt + " €, Rest " + obligation.restOfDebt + " €, Rate " + obligation.rate + " € im Monat");
    addToSum("Box_SumSpe", obligation.rate);
}

// Box_Mobility becomes the sum of count × monthly cost of the vehicle lists.
function setMobility() {
    var box = document.getElementById("Box_Mobility"), sum = 0;
    ["List_MobilityMax", "List_MobilityMin", "List_Bike"].forEach(function (id) {
        var option = document.getElementById(id).selectedOptions[0];
        sum += parseInt(option.text) * parseInt(option.value);
    });
    onFocus(box);
    box.value = sum;
    updateSpendingsVal(box);
}

// Validates, hands the lists to the session by Submit, then posts back through Button_send.
function sendForm(button) {
    if (sendForm.submitted) {
        return true;
    }
    if (typeof Page_ClientValidate == "function" && !Page_ClientValidate()) {
        return false;
    }
    PageMethods.Submit(JSON.stringify(insurances), JSON.stringify(obligations), function () {
        sendForm.submitted = true;
        button.click();
    });
    return false;
}
