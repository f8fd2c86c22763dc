# Writes a one-page PDF that names the manual: python3 make_pdf.py "Title" out.pdf
import sys

title, out = sys.argv[1], sys.argv[2]
text = title.replace("\\", "\\\\").replace("(", "\\(").replace(")", "\\)")
page = "BT /F1 24 Tf 72 700 Td (%s) Tj ET" % text
objs = [
    "<< /Type /Catalog /Pages 2 0 R >>",
    "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] "
    "/Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
    "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
    "<< /Length %d >>\nstream\n%s\nendstream" % (len(page.encode("cp1252")), page),
    "<< /Title (%s) >>" % text,
]
data = b"%PDF-1.4\n"
offsets = []
for i, o in enumerate(objs, 1):
    offsets.append(len(data))
    data += ("%d 0 obj\n%s\nendobj\n" % (i, o)).encode("cp1252")
xref = len(data)
data += ("xref\n0 %d\n0000000000 65535 f \n" % (len(objs) + 1)).encode()
data += "".join("%010d 00000 n \n" % off for off in offsets).encode()
data += ("trailer\n<< /Size %d /Root 1 0 R /Info 6 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objs) + 1, xref)).encode()
with open(out, "wb") as f:
    f.write(data)
