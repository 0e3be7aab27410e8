#!/bin/sh
# Regenerates Resources/Resource.designer.cs from Resources/ with Debian's aapt (run after adding a layout, id, string or drawable).
# Usage: sh daltatocom/Resources/gen-resource.sh. After editing database.sql, rebuild drawable/database from Resources/:
#   rm -f drawable/database && python3 -c "import sqlite3;sqlite3.connect('drawable/database').executescript(open('database.sql').read())"
set -e
cd "$(dirname "$0")/.."
t=$(mktemp -d); trap 'rm -rf "$t"' EXIT
mkdir -p "$t/res/layout" "$t/res/drawable" "$t/gen"
cp -r Resources/values "$t/res/"
# aapt takes only lower-case file names and known extensions; Xamarin keeps the original case in the designer.
for f in Resources/layout/*.axml; do n=$(basename "$f" .axml); cp "$f" "$t/res/layout/$(echo "$n" | tr A-Z a-z).xml"; echo "$n" >> "$t/names"; done
for f in Resources/drawable/*; do n=$(basename "$f"); n=${n%%.*}; echo "$n" >> "$t/names"
  echo '<shape xmlns:android="http://schemas.android.com/apk/res/android"/>' > "$t/res/drawable/$(echo "$n" | tr A-Z a-z).xml"; done
aapt package -m -J "$t/gen" -M Properties/AndroidManifest.xml -S "$t/res" -I /usr/share/android-framework-res/framework-res.apk
python3 - "$t" > "$t/R.cs" <<'EOF'
import re, sys, glob
t = sys.argv[1]
case = {n.lower(): n for n in open(t + "/names").read().split()}
src = open(glob.glob(t + "/gen/**/R.java", recursive=True)[0]).read()
print('[assembly: global::Android.Runtime.ResourceDesignerAttribute("daltato.Resource", IsApplication = true)]\n'
      'namespace daltato\n{\n\tpublic partial class Resource\n\t{')
for cls, body in re.findall(r'class (\w+) \{(.*?)\}', src, re.S):
    if cls not in ("drawable", "id", "layout", "string"): continue
    print('\t\tpublic partial class %s\n\t\t{' % cls.capitalize())
    for name, val in re.findall(r'int (\w+)=(0x[0-9a-f]+);', body):
        print('\t\t\tpublic const int %s = %s;' % (case.get(name, name) if cls in ("drawable", "layout") else name, val))
    print('\t\t}')
print('\t}\n}')
EOF
mv "$t/R.cs" Resources/Resource.designer.cs && echo "wrote Resources/Resource.designer.cs"
