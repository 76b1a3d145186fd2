#!/usr/bin/env python3
"""Makes a sample old-system database folder for the data transfer (014 VeldeNia on 007 TalteNix.Transfer):
SHMSTR00-05/11/91.db as folders of the DAO stand-in (stubs/Dao, format in README), two offices and five
employees, every other table the transfer reads present and empty. The columns of each table are the fields
the transfer's readers name (read from 007_Galvetix/src/TalteNix), all Text, keyed as the readers seek.
Usage: python3 scripts/transfer-sample.py <folder> [--empty]   (--empty: the tables without rows)"""
import glob, os, re, sys

here = os.path.dirname(os.path.abspath(__file__))
out = sys.argv[1] if len(sys.argv) > 1 else '/tmp/veldenia/old'
empty = '--empty' in sys.argv
tables = {}  # (db, table) -> {'fields': [...], 'keys': n}
for f in glob.glob(os.path.join(here, '../007_Galvetix/src/TalteNix/*.cs')):
    s = open(f, encoding='utf-8-sig').read()
    for m in re.finditer(r'(\w+)\s*=\s*(?:await\s+)?\(?(?:this\.)?_dao\)?\.RsOpen\(\s*(?:this\.)?_(SHMSTR\d\d)DB\s*,\s*@?"([^"]+)"', s):
        var, t = m.group(1), tables.setdefault((m.group(2), m.group(3)), {'fields': [], 'keys': 1, 'ix': {'KEY1'}})
        t['ix'].update(re.findall(r'\.Index\(\s*' + re.escape(var) + r'\s*,\s*"(\w+)"', s))
        for fm in re.finditer(r'\b' + re.escape(var) + r'\.Fields\[\s*"([^"]+)"\s*\]', s):
            if fm.group(1) not in t['fields']:
                t['fields'].append(fm.group(1))
        for sm in re.finditer(r'\b' + re.escape(var) + r'\.Seek\(\s*"[^"]*"\s*,([^;]*)\);', s):
            args = [a for a in re.split(r',(?![^(]*\))', sm.group(1)) if 'Type.Missing' not in a]
            t['keys'] = max(t['keys'], len(args))

# fields Transfer.ToList.cs reads (its recordsets are not in variables), and the tables Transfer.TransSqlExport.cs reads by SQL
# (TransSql; their names are the 【】 names of its SQL, see Galvetix/ResultModel), each with its columns
readers = {('SHMSTR02', '個人社会保険'), ('SHMSTR02', '個人雇用保険'), ('SHMSTR03', '個人諸手当諸控除')}
for (db, name), fields in {('SHMSTR02', '個人社会保険'): ['健保標準報酬月額', '健保等級', '厚年標準報酬月額', '厚年等級'],
                           ('SHMSTR02', '個人雇用保険'): ['雇保保険料区分', '雇保保険料指定額'],
                           ('SHMSTR03', '個人諸手当諸控除'): ['通勤手当区分', '通勤手当支給額', '通勤手当支給月数', '通勤手当支給開始月',
                                                      '通勤手当課税区分', '通勤手当非課税限度額'],
                           ('SHMSTR01', '事業所情報'): ['事業所ID', '所定計算有無', '所定計算開始月', '今年度', '実施月', '初回実施月', '締め日'],
                           ('SHMSTR01', 'KJN_MASTER'): ['事業所ID', '個人ID', '体系コード'],
                           ('SHMSTR03', '本体収支項目基本種類要素区分マスタ'): ['項目タイプ', '項目グループ名', '項目グループID順序グループ対象順序'],
                           ('SHMSTR03', '本体収支項目分類'): ['項目タイプ', '入力設定対象区分', '外部コード', '要素区分', '備考', '基礎名称',
                                                        '名称1', '名称2', '名称3', '名称4', '月・賞与合計計算対象項目1', '月・賞与合計計算対象項目2',
                                                        '月・賞与合計計算対象項目3', '月・賞与合計計算対象項目4', '計算対象調整項目SEQ',
                                                        '計算対象調整項目計算式', '項目略称'] + ['課税チェック別欄名称%d' % i for i in range(1, 26)],
                           ('SHMSTR04', '蓄積データヘッダ'): ['蓄積データ内部名称', '年', '月', '締日']}.items():
    t = tables.setdefault((db, name), {'fields': [], 'keys': 1, 'ix': {'KEY1'}, 'sql': (db, name) not in readers})
    t['fields'] += [c for c in fields if c not in t['fields']]

# rows: (db, table) -> list of {column: value}
offices = [{'事業所コード': '1', '事業所名称': '山田商事株式会社', '名称フリガナ': 'ﾔﾏﾀﾞｼｮｳｼﾞ', '郵便番号': '1000001',
            '都道府県名': '東京都', '住所１': '千代田区千代田1-1', '電話番号': '03-0000-0001', '給与締日': '25', '給与支払日': '10'},
           {'事業所コード': '2', '事業所名称': '鈴木工業有限会社', '名称フリガナ': 'ｽｽﾞｷｺｳｷﾞｮｳ', '郵便番号': '5300001',
            '都道府県名': '大阪府', '住所１': '大阪市北区梅田1-1', '電話番号': '06-0000-0002', '給与締日': '31', '給与支払日': '25'}]
people = [('1', '1', '山田', '太郎', 'ﾔﾏﾀﾞ', 'ﾀﾛｳ', '1', '1970-04-01'), ('1', '2', '佐藤', '花子', 'ｻﾄｳ', 'ﾊﾅｺ', '2', '1985-10-12'),
          ('1', '3', '田中', '一郎', 'ﾀﾅｶ', 'ｲﾁﾛｳ', '1', '1992-01-20'), ('2', '1', '鈴木', '次郎', 'ｽｽﾞｷ', 'ｼﾞﾛｳ', '1', '1965-07-07'),
          ('2', '2', '高橋', '美咲', 'ﾀｶﾊｼ', 'ﾐｻｷ', '2', '1998-03-03')]
rows = {} if empty else {('SHMSTR01', '事業所基本'): offices,
        ('SHMSTR01', '事業所台帳'): [{'事業所コード': o['事業所コード']} for o in offices],
        ('SHMSTR02', '個人基本'): [{'事業所コード': p[0], '個人コード': p[1], '姓': p[2], '名': p[3], '姓フリガナ': p[4],
                                 '名フリガナ': p[5], '性別': p[6], '生年月日': p[7], '入社年月日': '2020-04-01', '給与区分': '1', '基本給': '250000'} for p in people],
        ('SHMSTR02', '個人社会保険'): [{'事業所コード': p[0], '個人コード': p[1], '健保標準報酬月額': '260000', '健保等級': '20',
                                   '厚年標準報酬月額': '260000', '厚年等級': '17'} for p in people],
        ('SHMSTR02', '個人雇用保険'): [{'事業所コード': p[0], '個人コード': p[1], '雇保保険料区分': '1', '雇保保険料指定額': '0'} for p in people],
        ('SHMSTR03', '個人諸手当諸控除'): [{'事業所コード': p[0], '個人コード': p[1], '通勤手当区分': '1', '通勤手当支給額': '60000',
                                      '通勤手当支給月数': '6', '通勤手当支給開始月': '4', '通勤手当課税区分': '0',
                                      '通勤手当非課税限度額': '150000'} for p in people[:3]],
        ('SHMSTR03', '給与体系'): [{'事業所コード': o['事業所コード'], '体系コード': '1', '体系名称': '月給者'} for o in offices],
        # the other product's tables Transfer.TransSqlExport.cs reads: offices (事業所ID = 事業所コード), employees by 体系, pay items
        ('SHMSTR01', '事業所情報'): [{'事業所ID': o['事業所コード'], '所定計算有無': '1', '所定計算開始月': '4', '今年度': '2025',
                                   '実施月': '6', '初回実施月': '4', '締め日': o['給与締日']} for o in offices],
        ('SHMSTR01', 'KJN_MASTER'): [{'事業所ID': p[0], '個人ID': p[1], '体系コード': '1'} for p in people],
        ('SHMSTR03', '本体収支項目基本種類要素区分マスタ'): [{'項目タイプ': '01', '項目グループ名': '支給', '項目グループID順序グループ対象順序': '1'},
                                                 {'項目タイプ': '51', '項目グループ名': '控除', '項目グループID順序グループ対象順序': '2'}],
        ('SHMSTR03', '本体収支項目分類'): [{'項目タイプ': '01', '入力設定対象区分': '1', '外部コード': '01', '要素区分': '10', '基礎名称': '役職手当',
                                      '名称1': '役職', '名称2': '手当'},
                                     {'項目タイプ': '51', '入力設定対象区分': '1', '外部コード': '51', '要素区分': '50', '基礎名称': '親睦会費',
                                      '名称1': '親睦', '名称2': '会費'}],
        ('SHMSTR04', '蓄積データヘッダ'): [{'蓄積データ内部名称': 'FMU', '年': '2025', '月': '4', '締日': '25'}]}

def key_columns(db, fields, n):
    # office tables (SHMSTR01) and employee tables (SHMSTR02) are keyed by 事業所コード[, 個人コード] first
    first = {'SHMSTR01': ['事業所コード'], 'SHMSTR02': ['事業所コード', '個人コード']}.get(db, [])
    named = [c for c in ('事業所コード', '個人コード') if c in fields or c in first[:n]]
    return (named + ['キー%d' % i for i in range(len(named) + 1, n + 1)])[:max(n, len(named) or 1)] or ['キー1']

for (db, name), t in sorted(tables.items()):
    folder = os.path.join(out, db + '.db')
    os.makedirs(folder, exist_ok=True)
    keys = t['fields'][:1] if t.get('sql') else key_columns(db, t['fields'], t['keys'])
    cols = keys + [c for c in t['fields'] if c not in keys]
    for r in offices + rows.get((db, name), []) if name == '事業所基本' else rows.get((db, name), []):
        cols += [c for c in r if c not in cols]
    with open(os.path.join(folder, name + '.tsv'), 'w', encoding='utf-8') as w:
        w.write('\t'.join(c + ':Text' for c in cols) + '\n')
        w.write('\t'.join(ix + '=' + ','.join(keys) for ix in sorted(t['ix'])) + '\n')
        for r in rows.get((db, name), []):
            w.write('\t'.join(r.get(c, '') for c in cols) + '\n')
for db in ('SHMSTR00', 'SHMSTR01', 'SHMSTR02', 'SHMSTR03', 'SHMSTR04', 'SHMSTR05', 'SHMSTR11', 'SHMSTR91'):
    os.makedirs(os.path.join(out, db + '.db'), exist_ok=True)
print(out, len(tables), 'tables')
