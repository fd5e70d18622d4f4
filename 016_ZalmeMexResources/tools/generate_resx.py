#!/usr/bin/env python3
"""Writes the neutral resx files of ZalmeMex.Resources from the keys the callers use (resource_keys.py).

Keys a resx already holds keep their text; a new key gets a short English text read from its name,
with {0}, {1}... where a use formats values into it (as many as the fewest values any formatting use
passes, so no use can fail), and the digits of its name elsewhere stay as written.
"""
import os
import re
import sys
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
import resource_keys  # noqa: E402

# Names too terse or too odd to read well when split; the placeholders match the uses.
TEXTS = {
    'ErrorMessages': {
        'CannotBookDocumentWithStatus': 'Cannot book a document with status {0}.',
        'CannotUpdateDeliveryDocument': 'Cannot update the delivery document with status {0}.',
        'LogisticUnitHasZeroQuantity': 'Logistic unit {0} has zero quantity.',
        'LogisticUnitIsBlocked': 'Logistic unit {0} is blocked.',
        'MachinePositionValidationError012': 'Machine position validation error: quantity {0}, entered {1}, {2}.',
        'WeightValidationError012': 'Weight validation error: {0}, {1}, {2}.',
        'OnlyFewFielsOfDocumentWithStatusCanBeEdited': 'Only a few fields of document {0} with status {1} can be edited.',
        'RecipientWithReferenceDoesNotExist': 'Recipient with reference {0} does not exist.',
        'RequestFailed': 'Request failed',
        'RightDoesNotExist': 'Right {0} does not exist.',
        'ShippingDocumentWithNumberDoesNotExist': 'Shipping document with number {0} does not exist.',
        'StockTakingDocumentDocumentWithIdDoesNotExist': 'Stocktaking document with id {0} does not exist.',
        'StockTakingDocumentWithIdDoesNotExist': 'Stocktaking document with id {0} does not exist.',
        'The_order_with_the_identifier_0_was_not_found_in_the_store': 'The order with the identifier {0} ({1}) was not found in the store.',
        'UserDoesNotHaveRight': 'User {0} does not have the right {1}.',
        'ViewDoesNotImplementInterface': 'View {0} does not implement interface {1}.',
        'ViewHasNoDefaultGridviewDefined': 'View {0} has no default grid view defined.',
        'TherEiSaCollectingUnitInTheSelectedPlace0ThereCanBeOnlyOneCollectingUnitOnSite':
            'There is a collecting unit in the selected place {0}. There can be only one collecting unit on site.',
        'YouMustFinishYourJob0_1': 'You must finish your job {0} ({1}).',
        'Material__0__is_removed_or_inactive': 'Material "{0}" is removed or inactive.',
        'Event_with_Shortcut__0__dont_exist_': 'Event with shortcut "{0}" does not exist.',
        'ErrorInConnectionWithThe0System_': 'Error in connection with the {0} system: ',
    },
    'Messages': {
        'ANewOrder01HasBeenAdded': 'A new order {0} ({1}) has been added.',
        'Added_price_for_b2b_0': 'Added price for B2B {0}',
        'Removed_price_for_b2b_0': 'Removed price for B2B {0}',
        'Updated_price_for_b2b_0': 'Updated price for B2B {0}',
        'DownloadingResourcesFor0_12': 'Downloading resources {0}/{1} for {2}',
        'NoChangesForTheUnit_': 'No changes for the unit {0}.',
        'SuggestedUpdateFor01__2MakeAnUpdate': 'Suggested update for {0}: {1} -> {2}. Make an update?',
        '_0LogisticUnitArchieved': '{0} logistic units archived ({1}%)',
        '_0LogisticUnitsAlreadyProcessed': '{0} logistic units already processed ({1}%)',
        '_0LogisticUnitsBooked': '{0} logistic units booked ({1}%)',
        '_0SendingPricesToB2BSustomers1': '{0}: sending prices to B2B customers - {1}',
        '_0SendingOrdersStatus1': '{0}: sending orders status - {1}',
        '_0SendingPrices1': '{0}: sending prices - {1}',
        '_0SendingWarehouseStates1': '{0}: sending warehouse states - {1}',
        '_0DownloadMaterials1': '{0}: download materials - {1}',
        '_0DownloadOrders1': '{0}: download orders - {1}',
        '_0DownloadStatusCancel1': '{0}: download status cancel - {1}',
        '_0DownloadingPhotosOfUnits1': '{0}: downloading photos of units - {1}',
        'UpdatesOrderStatus01': 'Updates order status {0} ({1})',
        'MoreThanOneDocumentSelectedTHEDOCUMENTSWILLBEMERGEDInTheParentSystemContinue':
            'More than one document selected. THE DOCUMENTS WILL BE MERGED in the parent system. Continue?',
    },
    'Captions': {
        '_0Of1ItemsLoaded': '{0} of {1} items loaded',
        'Length0M': 'Length {0} m',
        # assigned whole to FileDialog.Filter, which needs the description|pattern form
        'CSVFiles': 'CSV files (*.csv)|*.csv',
        'ExcelFiles': 'Excel files (*.xlsx;*.xls)|*.xlsx;*.xls',
        'INIFiles': 'INI files (*.ini)|*.ini',
        'MDFFiles': 'MDF files (*.mdf)|*.mdf',
        'XMLFiles': 'XML files (*.xml)|*.xml',
        'Set_': 'Set',
        'TheTableDoesNotContainAnyRecords_UseTheButtonsOnThe_Operations_TabToAdd_DeleteAndEditRecords_':
            'The table does not contain any records. Use the buttons on the "Operations" tab to add, delete and edit records.',
    },
    'Texts': {},
}

TOKEN = re.compile(r'[A-Z]{2,}(?=[A-Z][a-z]|\d|_|$)|[A-Z]?[a-z]+|[A-Z]|\d+|_+')
QUESTION = re.compile(r'AreYouSure|DoYouWant|[Dd]o_you_want|Continue_?$|Proceed_?$|Anyway_?$')
COLON = re.compile(r'(Statistics|Differences|Places|Quantity|Units|Errors|Added|Correctly|Error)_$')


HYPHEN_PREFIXES = {'non', 'ad', 're', 'pre', 'co', 'e'}


def words(key):
    return TOKEN.findall(key)


def text_for(cls, key, placeholders):
    if key in TEXTS[cls]:
        return TEXTS[cls][key]
    name = key[len('Alert_'):] if cls == 'Texts' and key.startswith('Alert_') else key
    snake = len(re.findall(r'[a-z0-9]_[a-z0-9]', name)) >= 2 or name.count('_') >= 3
    tokens = words(name.lstrip('_'))
    out = []
    nxt = 0
    for i, t in enumerate(tokens):
        last = i == len(tokens) - 1
        if t.startswith('_'):
            if last:
                out.append('?' if QUESTION.search(key) else ': ' if COLON.search(key) else '.')
            elif len(t) > 1 or re.fullmatch(r'[A-Z][a-z]+', tokens[i + 1]) and i > 1 and (not snake or tokens[i - 1][0].islower()):
                out.append('.')
            elif i > 0 and tokens[i - 1].lower() in HYPHEN_PREFIXES and tokens[i + 1][0].islower():
                out.append('-')
            continue
        if t.isdigit():
            run = ''.join(str(n) for n in range(nxt, nxt + len(t)))
            if t == run and nxt + len(t) <= placeholders:
                out.append(' ' + ': '.join('{%d}' % n for n in range(nxt, nxt + len(t))))
                nxt += len(t)
            else:
                out.append(' ' + t)
            continue
        if len(t) > 1 and t.isupper():
            w = t
        elif t == 'I':
            w = t
        else:
            w = t.lower()
        if out and out[-1] == '-':
            out.append(w)
        else:
            out.append(' ' + w)
    text = ''.join(out).lstrip()
    if text[-1] not in '.?: ' and QUESTION.search(key):
        text += '?'
    text = re.sub(r' ?([.:?])(?=\S)', r'\1 ', text).replace(' -', '-').replace('- ', '-')
    text = re.sub(r'(^|[.?] )([a-z])', lambda m: m.group(1) + m.group(2).upper(), text)
    while nxt < placeholders:
        text += (': ' if nxt == 0 else ', ') + '{%d}' % nxt
        nxt += 1
    return text


def placeholder_count(uses):
    counts = [u['format_args'] for u in uses if u['format_args'] is not None and u['exact']]
    return min(counts) if counts else 0


HEADER = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype">
    <value>text/microsoft-resx</value>
  </resheader>
  <resheader name="version">
    <value>2.0</value>
  </resheader>
  <resheader name="reader">
    <value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
  <resheader name="writer">
    <value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
'''


def main():
    uses = resource_keys.collect()
    for cls in resource_keys.CLASSES:
        path = os.path.join(resource_keys.RESX_DIR, cls + '.resx')
        texts = {}
        if os.path.exists(path):
            for d in ET.parse(path).getroot().findall('data'):
                texts[d.get('name')] = d.findtext('value') or ''
        for key, key_uses in uses[cls].items():
            if key not in texts:
                texts[key] = text_for(cls, key, placeholder_count(key_uses))
        with open(path, 'w', encoding='utf-8', newline='\r\n') as fh:
            fh.write(HEADER)
            for key in sorted(texts, key=str.lower):
                fh.write('  <data name="%s" xml:space="preserve">\n    <value>%s</value>\n  </data>\n'
                         % (key, escape(texts[key])))
            fh.write('</root>')
        print('%s: %d keys' % (cls, len(texts)))


if __name__ == '__main__':
    main()
