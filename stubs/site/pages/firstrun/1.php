<html>
<head><title>First Run - 1</title></head>
<body>
</body>
</html>
